/*
 * Builds SOAP XML commands for a fiscal printer reached over HTTP and turns each printer reply
 * into an FPResult. Most public operations start from generaSoapEnvelope, add one command element
 * under Body, and pass the document to sendCommand. sendCommand pings the address, posts the XML,
 * and copies success, code, status and the addInfo block into the result. Refund and void
 * operations first call GetDocumentStatus and read the first character of its responseData before
 * building their own receipt. DocumentoCommerciale and ResoDocumento parse the returned AddInfo
 * text again to pick up receipt number, Z number and total. GetEjPerData instead returns text,
 * repeating a directIO request until the printer answers with responseCommand 3102.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml.Linq;
using NorriDor.FP;

namespace NorriDor.FPEpson
{
    /// <summary>
    /// Implements IFP by turning each call into one or more HTTP POSTs to the printer.
    /// printerMatricola is accepted by every operation but only read where it is written into a
    /// check payload, compared, or printed in a VOID message. Apart from the namespace field the
    /// class keeps no state between calls, so calls do not depend on each other's order.
    /// </summary>
    public class FPEpson : IFP, IDisposable
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace. It is used both to build Envelope and Body and to walk the
        /// reply's Envelope and Body. The reply's inner "response" element and its children are
        /// looked up with no namespace.
        /// </summary>
        readonly XNamespace _ns = "http://schemas.xmlsoap.org/soap/envelope/";

        #region Metodi Privati
        /// <summary>
        /// Sends one SOAP document and always returns an FPResult rather than throwing. Status
        /// -9999 means the request never produced a readable reply: ping failure or an exception in
        /// sending. Status -9998 means a reply arrived but was not in the expected shape. On
        /// success AddInfo holds the addInfo element as XML text, which several callers parse
        /// again.
        /// </summary>
        private FPResult sendCommand(string printerAddress, XDocument xmlPayload)
        {
            // These starting values stay in place on the ping-failure and exception paths, so
            // those paths return Success false and Status -9999 without setting them again.
            // RispostaUtente starts as "OK" and is overwritten on every failure path.
            var result = new FPResult
            {
                Success = false,
                Status = -9999,
                RispostaUtente = "OK"
            };
            try
            {
                //genera il payload da inviare
                string payload;
                // Serializes the payload through a writer so the exact posted text is available as
                // a string. DisableFormatting keeps it on a single line with no added whitespace
                // inside the elements.
                using (var stringWriter = new Utf8StringWriter())
                {
                    xmlPayload.Save(stringWriter, SaveOptions.DisableFormatting);
                    payload = stringWriter.ToString();
                }
                // Stored before any network step, so the command text is present in the result
                // even when the ping or the post fails.
                result.OriginalCommand = payload;

                //verifica raggiungibilità stampante

                Ping ping = new Ping();
                // printerAddress must be a literal IP address. A host name or malformed text makes
                // Parse throw, and the outer catch returns with the parse message in AddInfo.
                IPAddress address = IPAddress.Parse(printerAddress);
                // Any ping status other than Success returns at once, so no HTTP request is made
                // to an unreachable printer. A PingException thrown by Send is handled by the
                // outer catch instead.
                if (ping.Send(address).Status!=IPStatus.Success)
                {
                    result.AddInfo = "La stampante non è raggiungibile";
                    result.RispostaUtente = "La stampante non è raggiungibile";
                    return result;
                }

                // A new client is created and disposed for each command, so no connection state is
                // carried between calls.
                using (var httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri("http://" + printerAddress);
                    // Each request carries this header with the Unix epoch as its date.
                    httpClient.DefaultRequestHeaders.Add("If-Modified-Since", "Thu, 01 Jan 1970 00:00:00 GMT");
                    // SOAP 1.1 over HTTP expects a SOAPAction header; here it is sent as an empty
                    // quoted string.
                    httpClient.DefaultRequestHeaders.Add("SOAPAction", "\"\"");
                    var httpContent = new StringContent(payload, Encoding.UTF8, "text/xml");
                    // The call blocks on .Result. Failures therefore arrive wrapped in an
                    // AggregateException, which is why the outer catch appends up to two levels of
                    // InnerException messages. An HTTP error status does not throw here; its body
                    // is still parsed and normally ends in the inner catch.
                    var response = httpClient.PostAsync("cgi-bin/fpmate.cgi?devid=local_printer", httpContent).Result;

                    //provo a leggere la risposta
                    try
                    {
                        // Each Element call returns null when the element is missing. The next
                        // Attribute access then throws, and the inner catch turns that into Status
                        // -9998.
                        var responsePayload = XDocument.Parse(response.Content.ReadAsStringAsync().Result)
                            .Element(_ns + "Envelope")
                            .Element(_ns + "Body")
                            .Element("response");

                        // Boolean.Parse accepts "true" or "false" in any letter case. Any other
                        // text throws, and the inner catch resets Success to false.
                        result.Success = Boolean.Parse(responsePayload.Attribute("success").Value);
                        result.Code = responsePayload.Attribute("code").Value;
                        // status must be a plain integer; otherwise the inner catch overwrites
                        // Status with -9998.
                        result.Status = Int32.Parse(responsePayload.Attribute("status").Value);

                        // addInfo is optional in the reply. When it is absent AddInfo gets a fixed
                        // plain-text marker, which callers that parse AddInfo as XML cannot read.
                        if (responsePayload.Elements("addInfo").FirstOrDefault() != null)
                        {
                            string printerStatusCode = "";
                            // fpStatus is preferred over printerStatus. If neither exists, .Value
                            // on null throws and the reply is treated as malformed.
                            if (responsePayload.Elements("addInfo").FirstOrDefault().Element("fpStatus") != null)
                            {
                                printerStatusCode = responsePayload.Elements("addInfo").FirstOrDefault().Element("fpStatus").Value;
                            }
                            else
                            {
                                printerStatusCode = responsePayload.Elements("addInfo").FirstOrDefault().Element("printerStatus").Value;
                            }


                            // The raw code is kept, then each of its first four characters is
                            // decoded on its own. For "20110": position 0 '2' gives "Carta in
                            // esurimento", position 1 '0' gives "OK", position 2 '1' gives
                            // "Chiuso", position 3 '1' gives "Fiscale/Non fiscale chiuso". A code
                            // shorter than four characters makes Substring throw, and the result
                            // becomes -9998.
                            result.PrinterStatusCode = printerStatusCode;

                            // First character: only 0, 2 and 3 are recognised, so '1' or any other
                            // character falls to "Risposta Errata".
                            switch (printerStatusCode.Substring(0, 1))
                            {
                                case "0":
                                    result.PrinterStatusGeneral = "OK";
                                    break;
                                case "2":
                                    result.PrinterStatusGeneral = "Carta in esurimento";
                                    break;
                                case "3":
                                    result.PrinterStatusGeneral = "Offline (carta esaurita o coperchio aperto)";
                                    break;
                                default:
                                    result.PrinterStatusGeneral = "Risposta Errata";
                                    break;
                            }

                            // Second character: digits 0 to 5 are recognised; anything else is
                            // reported as a wrong answer.
                            switch (printerStatusCode.Substring(1, 1))
                            {
                                case "0":
                                    result.PrinterStatusGiornale = "OK";
                                    break;
                                case "1":
                                    result.PrinterStatusGiornale = "Prossimo ad Esaurimento";
                                    break;
                                case "2":
                                    result.PrinterStatusGiornale = "Da formattare";
                                    break;
                                case "3":
                                    result.PrinterStatusGiornale = "Precedente";
                                    break;
                                case "4":
                                    result.PrinterStatusGiornale = "Di altro misuratore";
                                    break;
                                case "5":
                                    result.PrinterStatusGiornale = "Esaurito";
                                    break;
                                default:
                                    result.PrinterStatusGiornale = "Risposta errata";
                                    break;
                            }

                            // Third character: '0' is reported as "Aperto" and '1' as "Chiuso".
                            switch (printerStatusCode.Substring(2, 1))
                            {
                                case "0":
                                    result.PrinterStatusCassetto = "Aperto";
                                    break;
                                case "1":
                                    result.PrinterStatusCassetto = "Chiuso";
                                    break;
                                default:
                                    result.PrinterStatusCassetto = "Risposta errata";
                                    break;
                            }


                            // Fourth character: digits 0 to 8 and an uppercase 'A' are recognised.
                            // A lowercase 'a' or a '9' falls to the default.
                            switch (printerStatusCode.Substring(3, 1))
                            {
                                case "0":
                                    result.PrinterStatusFiscale = "Fiscale aperto";
                                    break;
                                case "1":
                                    result.PrinterStatusFiscale = "Fiscale/Non fiscale chiuso";
                                    break;
                                case "2":
                                    result.PrinterStatusFiscale = "Non fiscale aperto";
                                    break;
                                case "3":
                                    result.PrinterStatusFiscale = "Pagamento in corso";
                                    break;
                                case "4":
                                    result.PrinterStatusFiscale = "Errore ultimo comando ESC/POS con Fiscale/Non fiscale chiuso";
                                    break;
                                case "5":
                                    result.PrinterStatusFiscale = "Scontrino in negativo";
                                    break;
                                case "6":
                                    result.PrinterStatusFiscale = "Errore ultimo comando ESC/POS con Non fiscale aperto";
                                    break;
                                case "7":
                                    // "&agrave;" is a literal entity in a C# string and is not
                                    // turned into an accented letter here.
                                    result.PrinterStatusFiscale = "Attesa chiusura scontrino modalit&agrave; JAVAPOS";
                                    break;
                                case "8":
                                    result.PrinterStatusFiscale = "Documento fiscale aperto";
                                    break;
                                case "A":
                                    result.PrinterStatusFiscale = "Titolo aperto";
                                    break;
                                default:
                                    result.PrinterStatusFiscale = "Risposta errata";
                                    break;
                            }

                            // The whole addInfo element is stored as XML text with addInfo as its
                            // root. GetDocumentStatus callers and the receipt methods rely on this
                            // and read it back with XDocument.Parse.
                            result.AddInfo = responsePayload.Elements("addInfo").FirstOrDefault().ToString();
                        }
                        else
                        {
                            // This marker is not XML, so a later XDocument.Parse of AddInfo throws
                            // for replies without addInfo.
                            result.AddInfo = "- NO ADDITIONAL INFO -";
                        }
                    }
                    catch (Exception)
                    {
                        // Success is reset because it may already have been set to true before a
                        // later field failed to parse.
                        result.Success = false;
                        result.Status = -9998;
                        result.AddInfo = "Risposta XML non conforme";
                        result.RispostaUtente = "Risposta XML del WebServer non conforme";
                    }
                    // Returning inside the using block still disposes the client before the caller
                    // gets the result.
                    return result;
                }
            }
            catch (Exception ex)
            {

                // Reached for address parsing, ping, HTTP or payload serialization errors. Up to
                // two nested exception messages are joined with CRLF so the underlying socket or
                // DNS error is visible.
                result.AddInfo = ex.Message;

                if (ex.InnerException != null)
                {
                    result.AddInfo = result.AddInfo + "\r\nInnerExcepton1: " + ex.InnerException.Message;
                    if (ex.InnerException.InnerException != null)
                        result.AddInfo = result.AddInfo + "\r\nInnerExcepton2: " + ex.InnerException.InnerException.Message;
                }

                // This text is shown to the user while AddInfo keeps the technical detail.
                result.RispostaUtente = "Errore durante l'invio della richiesta alla cassa";
                return result;
            }
        }
        /// <summary>
        /// Builds an XML declaration and an Envelope carrying the xmlns:s prefix with an empty
        /// Body. Callers find Body through Descendants(...).First() and append their command as its
        /// only child.
        /// </summary>
        private XDocument generaSoapEnvelope()
        {
            return new XDocument(new XDeclaration("1.0", "utf-8", ""), new XElement(_ns + "Envelope", new XAttribute(XNamespace.Xmlns + "s", _ns), new XElement(_ns + "Body")));
        }
        /// <summary>
        /// Builds a displayText element with operator and data attributes. data is sent as given,
        /// with no padding or trimming here.
        /// </summary>
        private XElement generaElementDisplayText(string op, string data)
        {
            return new XElement("displayText", new XAttribute("operator", op), new XAttribute("data", data));
        }
        /// <summary>
        /// Builds a printNormal line. font is passed as a string, so callers convert numeric fonts
        /// with ToString.
        /// </summary>
        private XElement generaElementPrintNormal(string op, string font, string data)
        {
            return new XElement("printNormal", new XAttribute("operator", op), new XAttribute("font", font), new XAttribute("data", data));
        }
        #endregion

        #region Interfaccia IFP
        /// <summary>
        /// No resources are held in fields, so there is nothing to release here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Queries printer status only. sendCommand decodes the fpStatus or printerStatus digits
        /// into the PrinterStatus* fields of the result.
        /// </summary>
        public FPResult GetPrinterStatus(string printerAddress, string printerMatricola)
        {
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add(
                    new XElement("printerCommand",
                        new XElement("printerStatus", new XAttribute("operator", "1")))
                );
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Sends directIO 9205 with a fixed-layout data string. With tipoCheck 2, numDocumento 12
        /// and numChiusura 345, the tail after the matricola and eight-digit date is "00120345".
        /// "#0000" sets a minimum width only, so values above 9999 widen their field and shift the
        /// layout. The matricola is inserted unpadded, so it must already be 13 characters.
        /// </summary>
        public FPResult GetDocumentStatus(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime dataEmissione, int tipoCheck)
        {
            //formatta il payload da inviare nello schema corretto: {tipo check, 1 car} {matricola, 13 car} {data, 8 car} {n doc, 4 car} {n z, 4 car}

            //tipo check: 1) parametri sospetti; 2) verifica esistenza doc; 3) verifica esistenza e conttrollo

            var data = $"{tipoCheck}{printerMatricola}{dataEmissione:ddMMyyyy}{numDocumento:#0000}{numChiusura:#0000}";
            // The reply's responseData is what ResoDocumento and the AnnullaDocumento methods read
            // to decide whether to proceed.
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add(
                new XElement("printerCommand",
                    new XElement("directIO",
                        new XAttribute("command", "9205"),
                        new XAttribute("data", data)
                        )
                    )
                );
            // Printer refusal and transport failure both come back as Success false through
            // sendCommand.
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Runs a non-fiscal test print: a display message, then beginNonFiscal, one title line and
        /// one line in each of fonts 1 to 4, a second display message, and endNonFiscal.
        /// </summary>
        public FPResult TestPrinter(string printerAddress, string printerMatricola)
        {
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add(
                new XElement("printerNonFiscal",
                    FPXMLHelper.generaElementDisplayText("1", "TEST IN CORSO..."),
                        new XElement("beginNonFiscal", new XAttribute("operator", "1")),
                            FPXMLHelper.generaElementPrintNormal("1", "1", "***TEST FONTS***"),
                            FPXMLHelper.generaElementPrintNormal("1", "1", "RIGA1 - FONT1"),
                            FPXMLHelper.generaElementPrintNormal("1", "2", "RIGA2 - FONT2"),
                            FPXMLHelper.generaElementPrintNormal("1", "3", "RIGA3 - FONT3"),
                            FPXMLHelper.generaElementPrintNormal("1", "4", "RIGA4 - FONT4"),
                        FPXMLHelper.generaElementDisplayText("1", "***TEST COMPLETATO**12345678901234567890"),
                        new XElement("endNonFiscal", new XAttribute("operator", "1"))
                    )
                );
            // The closing display text is exactly 40 characters, the same as two 20-character rows
            // built by DisplayText.
            return sendCommand(printerAddress, xmlCommand);
        }



        /// <summary>
        /// Effettua la chiusura fiscale della cassa indicata
        /// </summary>
        /// <param name="printerAddress">Indirizzo IP della stampante</param>
        /// <param name="conReport">Indica se deaere effettuare la stampa del report o meno</param>
        /// <returns>L'esito dell'operazione</returns>

        public FPResult EffettuaChiusura(string printerAddress, string printerMatricola, bool conReport)
        {
            
            // conReport true sends printXZReport; false sends printZReport. Both go under
            // printerFiscalReport with operator 1.
            var xmlCommand = generaSoapEnvelope();
            if(conReport)
                xmlCommand.Descendants(_ns+"Body").First().Add(
                    new XElement("printerFiscalReport", 
                        new XElement("printXZReport",
                        new XAttribute("operator","1"))
                    )
                );
            else
                xmlCommand.Descendants(_ns + "Body").First().Add(
                    new XElement("printerFiscalReport",
                        new XElement("printZReport",
                        new XAttribute("operator", "1"))
                    )
                );
            // sendCommand decodes the printer's reply into the result returned here.
            return sendCommand(printerAddress, xmlCommand);

        }

        public FPResult SetTrainingMode(string printerAddress, string printerMatricola, bool value)
        {
            // directIO 4014 switches training mode: operator "01", then 1 to enter it or 0 to leave it.
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add(
                new XElement("printerCommand",
                    new XElement("directIO",
                        new XAttribute("command", "4014"),
                        new XAttribute("data", "01" + (value ? "1" : "0"))
                        )
                    )
                );
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Builds the customer display text as fixed 20-character rows. Riga1 "CIAO" becomes "CIAO"
        /// plus 16 spaces; longer text is cut at 20.
        /// </summary>
        public FPResult DisplayText(string printerAddress, string printerMatricola, string riga1, string riga2)
        {
            string displayText = "";
            // An empty first row is sent as 20 spaces, so a second row still starts at position
            // 20.
            if (!string.IsNullOrEmpty(riga1))
            {
                displayText = riga1.PadRight(20).Substring(0, 20);
            }
            else
            {
                displayText = new string(' ', 20);
            }

            // An empty second row adds nothing, so the text is either 20 or 40 characters long.
            if (!string.IsNullOrEmpty(riga2))
            {
                displayText = displayText + riga2.PadRight(20).Substring(0, 20);
            }

            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns+"Body").First().Add(
                    new XElement("printerCommand",
                            FPXMLHelper.generaElementDisplayText("1", displayText))
                );
            return sendCommand(printerAddress, xmlCommand);
        }

        public FPResult ApriCassetto(string printerAddress, string printerMatricola)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Builds one fiscal receipt in a fixed order: header messages, beginFiscalReceipt, footer
        /// messages, item and adjustment lines, lottery code, payment totals, endFiscalReceipt. All
        /// four lists must be non-null; an empty list just adds no elements. After sending, the
        /// receipt number, Z number and total are read back from AddInfo.
        /// </summary>
        public FPResult DocumentoCommerciale(string printerAddress, string printerMatricola, string codiceLotteria, string codiceFiscale, List<RigaFiscale> righe, List<RigaNonFiscale> righeHeader, List<RigaNonFiscale> righeFooter, List<RigaPagamento> pagamenti)
        {

            var xmlCommand = generaSoapEnvelope();

            //costruisce la parte del comando relativa alla testata "fiscale". Che contiene anche eventuali righe di testata "non fiscale"
            XElement PrintReceipt = new XElement("printerFiscalReceipt");

            // Header rows use messageType 1 and are placed before beginFiscalReceipt. Text over 32
            // characters is cut to its first 32, and null text becomes empty. index counts 1, 2, 3
            // in list order.
            if (righeHeader.Any())
            {
                int i = 1;
                foreach (var riga in righeHeader)
                {
                    PrintReceipt.Add(new XElement("printRecMessage",
                        new XAttribute("messageType", "1"),
                        new XAttribute("message", riga.Testo?.Length > 32 ? riga.Testo.Substring(0, 32) : riga.Testo ?? string.Empty),
                        new XAttribute("font", riga.Font),
                        new XAttribute("index", i)
                        )
                    );
                    i++;

                }
            }

            // Opens the fiscal receipt. Everything added after this point belongs inside it.
            PrintReceipt.Add(new XElement("beginFiscalReceipt", new XAttribute("operator", "1")));

            // Footer rows use messageType 3. Rows with empty text are skipped and index advances
            // only for rows that were added, so the indexes stay consecutive.
            if (righeFooter.Any())
            {
                int i = 1;
                foreach (var riga in righeFooter)
                {
                    if (!string.IsNullOrEmpty(riga.Testo))
                    {
                        PrintReceipt.Add(new XElement("printRecMessage",
                            new XAttribute("messageType", "3"),
                            new XAttribute("message", riga.Testo),
                            new XAttribute("font", riga.Font),
                            new XAttribute("index", i)
                            )
                        );
                        i++;
                    }
                }

            }

            //per ogni riga presente la aggiunge al comando sotto forma di elemento soap
            foreach (RigaFiscale rigaDocumento in righe)
            {
                //Ricezione acconto
                if (rigaDocumento.UtilizzoAcconto)
                {
                    // The flags are tested in order: UtilizzoAcconto, RiscattoBuono, Subtotale,
                    // then a normal item. A row with several flags set takes only the first
                    // matching branch. Adjustment type 10 is sent with the unit price rounded to
                    // two decimals.
                    PrintReceipt.Add(
                       new XElement("printRecItemAdjustment",
                            new XAttribute("description", rigaDocumento.Descrizione ?? ""),
                            new XAttribute("adjustmentType", "10"), //SOSPESO
                            new XAttribute("amount", GetImportoString((decimal)rigaDocumento.PrezzoUnitario))));
                }
                else if (rigaDocumento.RiscattoBuono)
                {
                    // Voucher redemption is sent as adjustment type 12, taking its amount from
                    // PrezzoUnitario like the deposit case above.
                    PrintReceipt.Add(
                       new XElement("printRecItemAdjustment",
                            new XAttribute("description", rigaDocumento.Descrizione ?? ""),
                            new XAttribute("adjustmentType", "12"), //riscatto Buono
                            new XAttribute("amount", GetImportoString((decimal)rigaDocumento.PrezzoUnitario))));
                }
                //Totale intermedio
                else if (rigaDocumento.Subtotale)
                {
                    // The sign of ImportoScontoSubtotale chooses the element. Positive sends type
                    // 7, negative sends type 2 with the absolute value, and zero sends a plain
                    // printRecSubtotal. For -5 the amount is "5.00". The non-zero cases send only
                    // the adjustment and no separate printRecSubtotal.
                    if (rigaDocumento.ImportoScontoSubtotale > 0)
                    {
                        PrintReceipt.Add(
                            new XElement("printRecSubtotalAdjustment",
                                new XAttribute("operator", "1"),
                                new XAttribute("adjustmentType", "7"),  //surcharge percent
                                new XAttribute("amount", GetImportoString((decimal)rigaDocumento.ImportoScontoSubtotale)),
                                new XAttribute("justification", "1"), //1 pre sconto
                                new XAttribute("description", rigaDocumento.DescrizioneScontoSubtotale))
                        ); //1 inifianco allo scontrino
                    }

                    if (rigaDocumento.ImportoScontoSubtotale < 0)
                    {
                        PrintReceipt.Add(
                            new XElement("printRecSubtotalAdjustment",
                                new XAttribute("operator", "1"),
                                new XAttribute("adjustmentType", "2"),  //discount percent
                                new XAttribute("amount", GetImportoString((decimal)Math.Abs(rigaDocumento.ImportoScontoSubtotale))),
                                new XAttribute("justification", "1"),
                                new XAttribute("description", rigaDocumento.DescrizioneScontoSubtotale))
                        );   //1 inifianco allo scontrino
                    }

                    // Only a subtotal row with no adjustment prints the plain subtotal.
                    if (rigaDocumento.ImportoScontoSubtotale == 0)
                    { PrintReceipt.Add(new XElement("printRecSubtotal",
                            new XAttribute("operator", "1"),
                            new XAttribute("option", "1"))); }

                }
                else
                {
                    //se c'è il prezzo allora l'articolo non è un omaggio (soggetto a sconto merce) e non è un "riga descrittiva"
                    if (rigaDocumento.PrezzoUnitario > 0)
                    {
                        // Only rows priced above zero send an item line. Rows at zero or below
                        // send no item but can still send a line adjustment below. Quantity is
                        // rounded to three decimals and price to two.
                        PrintReceipt.Add(
                                new XElement("printRecItem",
                                    new XAttribute("operator", "1"),
                                    new XAttribute("description", rigaDocumento.Descrizione),
                                    new XAttribute("quantity", GetQuantitaString((decimal)rigaDocumento.Quantita)),
                                    new XAttribute("unitPrice", GetImportoString((decimal)rigaDocumento.PrezzoUnitario)),
                                    new XAttribute("department", rigaDocumento.Reparto)));

                        //gestisce riche aggiuntive di testo. se l'uniità è a 2 decimali inserisce 2 righe di testo addizionale. cosi le descrizioni degli articoli vengono a corrispondere
                        //la descrizione aggiuntiva arriva con un carriage return alla fine che farebbe andare a capo inutilmente
                        string descrizioneAggiuntiva = rigaDocumento.DescrizioneAggiuntiva;
                        // Splits the extra description at each '\r' into messageType 4 lines. It
                        // skips two characters per break, so breaks must be "\r\n". "A\r\nB\r\n"
                        // yields lines "A" and "B" and leaves an empty remainder.
                        if (!string.IsNullOrEmpty(descrizioneAggiuntiva))
                        {
                            while (descrizioneAggiuntiva.IndexOf('\r') >= 0)
                            {
                                    string row = descrizioneAggiuntiva.Substring(0, descrizioneAggiuntiva.IndexOf('\r'));
                                    PrintReceipt.Add(new XElement("printRecMessage",
                                        new XAttribute("operator", "1"),
                                        new XAttribute("message", row),
                                        new XAttribute("messageType", "4"),
                                        new XAttribute("index", "1")));
                                    descrizioneAggiuntiva = descrizioneAggiuntiva.Substring(descrizioneAggiuntiva.IndexOf('\r') + 2);
                            }
                        }

                        // Prints whatever text follows the last break; nothing is added when the
                        // description ended with a break.
                        if (!string.IsNullOrEmpty(descrizioneAggiuntiva))
                            PrintReceipt.Add(new XElement("printRecMessage",
                                new XAttribute("operator", "1"),
                                new XAttribute("message", descrizioneAggiuntiva),
                                new XAttribute("messageType", "4"),
                                new XAttribute("index", "1")));

                    }

                    //gestione dello sconto per riga
                    if (rigaDocumento.ImportoSconto != 0)
                    {
                        // The adjustment type comes from ScontoReparto and the sign of
                        // ImportoSconto. Reparto positive gives 8, reparto negative gives 3, other
                        // positive gives 0, other negative gives 5. For -2.5 on a non-reparto row
                        // the result is type 5 with amount "2.50". The type is set only when
                        // ImportoSconto is non-zero.
                        int adjType = 0;
                        //se lo sconto è di reparto prepara adjtype=8 per maggiorazione, adjtype=3 per sconto
                        if (rigaDocumento.ScontoReparto)
                        {
                            if (rigaDocumento.ImportoSconto > 0)
                            {
                                adjType = 8;
                            }
                            else
                            {
                                adjType = 3; //discount merchandise
                            }

                        }
                        //altrimenti uno sconto merce
                        else
                        {
                            if (rigaDocumento.ImportoSconto > 0)
                            {
                                adjType = 0; //surcharge merchandise
                            }
                            else
                            {
                                adjType = 5; //discount merchandise
                            }
                        }
                        // The amount is always sent as a positive value; the adjustment type
                        // carries the direction.
                        PrintReceipt.Add(new XElement("printRecItemAdjustment",
                            new XAttribute("description", rigaDocumento.DescrizioneSconto),
                            new XAttribute("adjustmentType", adjType),
                            new XAttribute("amount", GetImportoString((decimal)Math.Abs(rigaDocumento.ImportoSconto)))));
                    }
                }
            }


            //se c'è un codice lotteria lo inserisce
            if (!string.IsNullOrEmpty(codiceLotteria))
            {
                // The lottery code goes after all item lines and before the payment totals.
                PrintReceipt.Add(new XElement("printRecLotteryID", new XAttribute("code", codiceLotteria)));
            }



            //aggiunge le righe sui pagamenti
            foreach (var pagamento in pagamenti)
            {
                // Maps TipoPagamento to paymentType, index and description. Any value outside 0 to
                // 10 keeps these cash defaults. index is formatted with "#00", so case 6 sends
                // paymentType 5, index "03" and "SEGUE FATTURA". The same numbers mean other
                // things in ResoDocumento, where 3 is SOSPESO.
                string paymentTypeDescription = "CONTANTI";
                int paymentType = 0;
                int paymentValue = 0;
                switch (pagamento.TipoPagamento)
                {
                    case 0:
                        paymentType = 0;
                        paymentValue = 0;
                        paymentTypeDescription = "CONTANTI";
                        break;
                    case 1: //carte di credito non riscosse consegna non di pertinenza dell'epson
                        paymentType = 2;
                        paymentValue = 1;
                        paymentTypeDescription = "CARTA DI CREDITO";
                        break;
                    case 2:
                        paymentType = 2;
                        paymentValue = 2;
                        paymentTypeDescription = "POS";
                        break;
                    case 3: //assegni non riscossi, consegna non di pertinenza dell'epson
                        paymentType = 1;
                        paymentValue = 0;
                        paymentTypeDescription = "ASSEGNO";
                        break;
                    case 4:
                        paymentType = 5;
                        paymentValue = 1;
                        paymentTypeDescription = "NON RISCOSSO BENI";
                        break;
                    case 5:
                        paymentType = 5;
                        paymentValue = 2;
                        paymentTypeDescription = "NON RISCOSSO SERVIZI";
                        break;
                    case 6:
                        paymentType = 5;
                        paymentValue = 3;
                        paymentTypeDescription = "SEGUE FATTURA";
                        break;
                    case 7:
                        paymentType = 3;
                        paymentValue = 1;
                        paymentTypeDescription = "TICKET";
                        break;
                    case 8:
                        paymentType = 2;
                        paymentValue = 0;
                        paymentTypeDescription = "SOSPESO";
                        break;
                    case 9: //sconto a pagare, consegna non di pertinenza dell'epson
                        paymentType = 6;
                        paymentValue = 0;
                        paymentTypeDescription = "SCONTO A PAGARE";
                        break;
                    case 10: //utilizzo buono, consegna non di pertinenza dell'epson
                        paymentType = 6;
                        paymentValue = 1;
                        paymentTypeDescription = "UTILIZZO BUONO";
                        break;
                }

                if (pagamento.TipoPagamento == 5)
                {
                    XElement prt = new XElement("printRecTotal",
                        new XAttribute("operator", "1"),
                        new XAttribute("description", paymentTypeDescription),
                        new XAttribute("payment", GetImportoString((decimal)pagamento.Importo)),
                        new XAttribute("paymentType", paymentType),
                        new XAttribute("index", paymentValue.ToString("#00"))
                        );

                    PrintReceipt.Add(prt);

                }
                else
                {
                    // Each payment becomes its own printRecTotal in list order, with the amount
                    // rounded to two decimals.
                    PrintReceipt.Add(new XElement("printRecTotal",
                        new XAttribute("operator", "1"),
                        new XAttribute("description", paymentTypeDescription),
                        new XAttribute("payment", GetImportoString((decimal)pagamento.Importo)),
                        new XAttribute("paymentType", paymentType),
                        new XAttribute("index", paymentValue.ToString("#00"))));
                }
            }

            // Closes the receipt after all payments.
            PrintReceipt.Add(new XElement("endFiscalReceipt", new XAttribute("operator", "1")));

            // The whole receipt is sent as one request, so the printer gets the complete document
            // at once.
            xmlCommand.Descendants(_ns+"Body").First().Add(PrintReceipt);

            // If the send fails or the reply has no addInfo, AddInfo is not XML. Parse then throws
            // and the empty catch leaves the three numbers as FPResult set them.
            FPResult risposta = sendCommand(printerAddress, xmlCommand);
            try
            {
                XDocument addInfo = XDocument.Parse(risposta.AddInfo);
                // A missing element gives 0; a present one must parse as an integer, or the catch
                // skips the remaining fields.
                risposta.NumDocumento = ((addInfo.Descendants("fiscalReceiptNumber").FirstOrDefault() != null) ? Int32.Parse(addInfo.Descendants("fiscalReceiptNumber").FirstOrDefault().Value) : 0);
                risposta.NumChiusura = ((addInfo.Descendants("zRepNumber").FirstOrDefault() != null) ? Int32.Parse(addInfo.Descendants("zRepNumber").FirstOrDefault().Value) : 0);
                // Double.Parse uses the current culture to read the printer's amount text.
                risposta.TotaleRicevuta = ((addInfo.Descendants("fiscalReceiptAmount").FirstOrDefault() != null) ? Double.Parse(addInfo.Descendants("fiscalReceiptAmount").FirstOrDefault().Value) : 0);
            }
            catch (Exception)
            {

            }
            
            return risposta;

        }

        /// <summary>
        /// Issues a refund receipt for a document issued on the printer with serial
        /// matricolaScontrinoOriginale. It first checks that document with tipoCheck 1 and stops on
        /// a failed check or a refused status. It then prints a REFUND message, one refund line per
        /// row and a single total.
        /// </summary>
        public FPResult ResoDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime dataEmissione, List<RigaRimborso> righe, int tipoPagamento, string matricolaScontrinoOriginale)
        {

            //prima di prepararare il documento effettua un check dello status dello scontrino originale (nnel caso servissero 
            //pre-condizioni per determinare se il rimborso è possibile)

            FPResult check = GetDocumentStatus(printerAddress, matricolaScontrinoOriginale, numDocumento, numChiusura, dataEmissione, 1);
            // An unreachable printer or an unreadable reply is returned as it is.
            if (!check.Success)
                return check;
            // Relies on sendCommand storing addInfo as XML text; the parsed root is addInfo,
            // reached with Element.
            XDocument checkresult = XDocument.Parse(check.AddInfo);

            // check[n]  01 both the receipt number and z number correspond to an existing, valid receipt.
            //           02 receipt not found
            //           03 receipt already refunded
            //           04 receipt already voided
            //           05 document is a refund one
            //           06 document is a void one
            int status = Int32.Parse(checkresult.Element("addInfo").Element("responseData").Value.Substring(0, 1));


            // The highest status still allowed: 2 normally, 3 when the original serial differs
            // from this printer's. Status 3 on the same printer gives 3 > 2 and is refused as
            // "GIA' RIMBORSATO". On a different printer 3 > 3 is false, so the refund goes ahead.
            int primitiveStatus = 2;
            if (printerMatricola != matricolaScontrinoOriginale)
                primitiveStatus = 3;

            if (status > primitiveStatus)
            {
                var strMotivo = "MOTIVO SCONOSCIUTO";
                switch (status)
                {
                    case 2:
                        strMotivo = "DOCUMENTO NON TROVATO";
                        break;
                    case 3:
                        strMotivo = "GIA' RIMBORSATO";
                        break;
                    case 4:
                        strMotivo = "GIA' ANNULLATO";
                        break;
                    case 5:
                        strMotivo = "IL DOC E' UN RIMBORSO";
                        break;
                    case 6:
                        strMotivo = "IL DOC E' UN ANNULLO";
                        break;
                }
                
                // Refusals return a new result, so the check's OriginalCommand and printer status
                // fields are not carried over.
                return new FPResult
                {
                    AddInfo = strMotivo,
                    RispostaUtente = strMotivo,
                    Success = false,
                    Status = -9999
                };
            }

            // With numChiusura 12, numDocumento 345 and serial M, this gives "REFUND 0012 0345 "
            // followed by the eight-digit date, a space and M.
            string justification = string.Format("REFUND {0:#0000} {1:#0000} {2:ddMMyyyy} {3}", numChiusura, numDocumento, dataEmissione, matricolaScontrinoOriginale);


            //costruisce il comando da inviare
            XElement PrintReceipt = new XElement("printerFiscalReceipt");


            // The justification message is added before beginFiscalReceipt, so it comes ahead of
            // the receipt body.
            PrintReceipt.Add(new XElement("printRecMessage",
                            new XAttribute("operator", "1"),
                            new XAttribute("message", justification),
                            new XAttribute("messageType", "4")),
                        new XElement("beginFiscalReceipt", new XAttribute("operator", "1")));


            foreach (RigaRimborso rigRimborso in righe)
            {
                // Quantity is written with its default ToString, not rounded like in
                // DocumentoCommerciale. Unit price is rounded to two decimals.
                PrintReceipt.Add(
                    new XElement("printRecRefund",
                        new XAttribute("operator", "1"),
                        new XAttribute("description", rigRimborso.Descrizione),
                        new XAttribute("quantity", rigRimborso.Quantita),
                        new XAttribute("unitPrice", GetImportoString( rigRimborso.PrezzoUnitario)),
                        new XAttribute("department", rigRimborso.Reparto),
                        new XAttribute("justification", "2")
                    )
                );
            }

            // Only 1, 2 and 3 change the payment. Any other value is refunded as cash with
            // paymentType 0 and index 0.
            string paymentTypeDescription = "CONTANTI";
            int paymentType = 0;
            int paymentValue = 0;

            if (tipoPagamento == 1)
            {
                paymentTypeDescription = "CARTA DI CREDITO";
                paymentType = 2;
                paymentValue = 1;
            }
            if (tipoPagamento == 2)
            {
                paymentTypeDescription = "POS";
                paymentType = 2;
                paymentValue = 2;
            }
            if (tipoPagamento == 3)
            {
                paymentTypeDescription = "SOSPESO";
                paymentType = 2;
                paymentValue = 0;
            }
            // The refunded amount is the sum of quantity times unit price over all rows, rounded
            // once. For 2 × 1.25 plus 1 × 3.10 it is "5.60". index is written as a plain integer,
            // so 1 gives "1".
            PrintReceipt.Add(new XElement("printRecTotal",
                new XAttribute("operator", "1"),
                new XAttribute("description", "Importo Rimborsato -" + paymentTypeDescription + "-"),
                new XAttribute("payment", GetImportoString(righe.Sum(x => (decimal)x.Quantita * x.PrezzoUnitario))),
                new XAttribute("paymentType", paymentType),
                new XAttribute("index", paymentValue),
                new XAttribute("justification", "2")));

            // Closes the refund receipt after the single total line.
            PrintReceipt.Add(new XElement("endFiscalReceipt", new XAttribute("operator", "1")));


            XDocument xmlRequest = generaSoapEnvelope();
            xmlRequest.Descendants(_ns + "Body").First().Add(PrintReceipt);

            // The check and the refund are separate requests; nothing ties them together on the
            // printer.
            FPResult rispR = sendCommand(printerAddress, xmlRequest);
            // As in DocumentoCommerciale, a plain-text AddInfo (no addInfo in the reply, or a send
            // failure) leaves the numbers at 0 and the printer's result is returned as it is.
            try
            {
                XDocument addInfoR = XDocument.Parse(rispR.AddInfo);
                rispR.NumDocumento = ((addInfoR.Descendants("fiscalReceiptNumber").FirstOrDefault() != null) ? Int32.Parse(addInfoR.Descendants("fiscalReceiptNumber").FirstOrDefault().Value) : 0);
                rispR.NumChiusura = ((addInfoR.Descendants("zRepNumber").FirstOrDefault() != null) ? Int32.Parse(addInfoR.Descendants("zRepNumber").FirstOrDefault().Value) : 0);
                rispR.TotaleRicevuta = ((addInfoR.Descendants("fiscalReceiptAmount").FirstOrDefault() != null) ? Double.Parse(addInfoR.Descendants("fiscalReceiptAmount").FirstOrDefault().Value) : 0);
            }
            catch (Exception)
            {

            }

            return rispR;

        }

        /// <summary>
        /// Voids a past document. It checks with tipoCheck 2 using this printer's serial, then
        /// sends only a VOID message inside printerFiscalReceipt.
        /// </summary>
        public FPResult AnnullaDocumentoPregresso(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime data)
        {
            // A failed check, unreachable printer or unreadable reply is returned as it is.
            FPResult check = GetDocumentStatus(printerAddress, printerMatricola, numDocumento, numChiusura, data, 2);
            if (!check.Success)
                return check;
            XDocument checkresult = XDocument.Parse(check.AddInfo);


            // check[n]  01 both the receipt number and z number correspond to an existing, valid receipt.
            //           02 receipt not found
            //           03 receipt already refunded
            //           04 receipt already voided
            //           05 document is a refund one
            //           06 document is a void one
            int status = Int32.Parse(checkresult.Element("addInfo").Element("responseData").Value.Substring(0, 1));
            // Statuses 0 and 1 proceed. 2 to 6 get a fixed message, and a status above 6 leaves
            // AddInfo unset.
            if (status > 1)
            {
                FPResult result = new FPResult();
                result.Success = false;
                result.Status = -9998;
                if (status == 2)
                    result.AddInfo = "DOCUMENTO NON TROVATO";
                if (status == 3)
                    result.AddInfo = "GIA' RIMBORSATO";
                if (status == 4)
                    result.AddInfo = "GIA' ANNULLATO";
                if (status == 5)
                    result.AddInfo = "IL DOC E' UN RIMBORSO";
                if (status == 6)
                    result.AddInfo = "IL DOC E' UN ANNULLO";

                result.RispostaUtente = result.AddInfo;
                return result;
            }

            //costruisce il comando per annullare il documento indicato
            var xmlCommand = generaSoapEnvelope();
            XElement PrintReceipt = new XElement("printerFiscalReceipt");


            // For numChiusura 12 and numDocumento 345 the message is "VOID 0012 0345 " followed by
            // the eight-digit date and this printer's serial.
            PrintReceipt.Add(new XElement("printRecMessage",
                            new XAttribute("operator", "1"),
                            new XAttribute("message", string.Format("VOID {0:#0000} {1:#0000} {2:ddMMyyyy} {3}", numChiusura, numDocumento, data, printerMatricola)),
                            new XAttribute("messageType", "4")
                ));

            xmlCommand.Descendants(_ns + "Body").First().Add(PrintReceipt);
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Same flow as AnnullaDocumentoPregresso, but the date is DateTime.Today in both the check
        /// and the VOID message. So only a document dated today can match.
        /// </summary>
        public FPResult AnnullaDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura)
        {
            //dal momento che questo metodo è chiamato solo per gli scontrini aperti non dovrebbe servire questo controlllo
            //verifica preventivamente che il documento sia stato emesso il giorno corrente!!!
            FPResult check = GetDocumentStatus(printerAddress, printerMatricola, numDocumento, numChiusura, DateTime.Today, 2);
            if (!check.Success)
                return check;
            XDocument checkresult = XDocument.Parse(check.AddInfo);


            // check[n]  01 both the receipt number and z number correspond to an existing, valid receipt.
            //           02 receipt not found
            //           03 receipt already refunded
            //           04 receipt already voided
            //           05 document is a refund one
            //           06 document is a void one
            int status = Int32.Parse(checkresult.Element("addInfo").Element("responseData").Value.Substring(0, 1));
            // As in AnnullaDocumentoPregresso, only statuses 0 and 1 go on to send the void.
            if (status > 1)
            {
                FPResult result = new FPResult();
                result.Success = false;
                result.Status = -9998;
                if (status == 2)
                    result.AddInfo = "DOCUMENTO NON TROVATO";
                if (status == 3)
                    result.AddInfo = "GIA' RIMBORSATO";
                if (status == 4)
                    result.AddInfo = "GIA' ANNULLATO";
                if (status == 5)
                    result.AddInfo = "IL DOC E' UN RIMBORSO";
                if (status == 6)
                    result.AddInfo = "IL DOC E' UN ANNULLO";

                result.RispostaUtente = result.AddInfo;
                return result;
            }

            //costruisce il comando per annullare il documento indicato
            var xmlCommand = generaSoapEnvelope();
            XElement PrintReceipt = new XElement("printerFiscalReceipt");

            PrintReceipt.Add(new XElement("printRecMessage",
                            new XAttribute("operator", "1"),
                            new XAttribute("message", string.Format("VOID {0:#0000} {1:#0000} {2:ddMMyyyy} {3}", numChiusura, numDocumento, DateTime.Today, printerMatricola)),
                            new XAttribute("messageType", "4")
                ));

            xmlCommand.Descendants(_ns + "Body").First().Add(PrintReceipt);
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Prints electronic-journal content between two dates. Day, month and year are written as
        /// plain integers, so a first-of-month day is sent as "1" with no padding.
        /// </summary>
        public FPResult StampaEJPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al)
        {
            //costruisce il comando da inviare
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add( 
                new XElement("printerCommand", 
                    new XElement("printContentByDate", 
                        new XAttribute("operator", "1"),
                        new XAttribute("dataType", "0"),
                        new XAttribute("fromDay",dal.Day),
                        new XAttribute("fromMonth", dal.Month),
                        new XAttribute("fromYear", dal.Year),
                        new XAttribute("toDay", al.Day),
                        new XAttribute("toMonth", al.Month),
                        new XAttribute("toYear", al.Year)
                    )
                )
            );
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Prints journal content by document number for one day. The numbers are padded to four
        /// digits, so 7 is sent as "0007".
        /// </summary>
        public FPResult StampaEJPerNum(string printerAddress, string printerMatricola, DateTime data, int dal, int al)
        {
            //costruisce il comando da inviare
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns +"Body").First().Add(
                new XElement("printerCommand",
                    new XElement("printContentByNumbers", 
                        new XAttribute("operator", "1"),
                        new XAttribute("dataType", "0"),
                        new XAttribute("day", data.Day),
                        new XAttribute("month", data.Month),
                        new XAttribute("year", data.Year),
                        new XAttribute("fromNumber", dal.ToString("#0000")),
                        new XAttribute("toNumber", al.ToString("#0000"))
                    )
                )
            );
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Reads journal text through repeated directIO 3101 requests. The payload is "01", both
        /// dates as ddMMyy, then a final flag: "0" on the first request and "1" on each follow-up.
        /// Each reply's responseData is appended with CRLF until a reply has responseCommand 3102
        /// or responseData equal to "3102".
        /// </summary>
        public string GetEjPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al)
        {
            string jornalOutput = "";
            try
            {
                string tipoOperazione = "01";
                string payLoad = string.Format("{0}{1:ddMMyy}{2:ddMMyy}0", tipoOperazione, dal, al);
                var xmlCommand = generaSoapEnvelope();
                xmlCommand.Descendants(_ns + "Body").First().Add(
                    new XElement("printerCommand",
                    new XElement("directIO",
                        new XAttribute("command", "3101"),
                        new XAttribute("data", payLoad)
                        )
                    )
                );


                // res.Success is not checked; parsing AddInfo decides. A reply without addInfo
                // makes Parse throw, and the catch returns the partial text.
                FPResult res = sendCommand(printerAddress, xmlCommand);

                // The heading uses the current culture's short date format.
                jornalOutput = string.Format("EJ dal {0:d} al {1:d}\r\n", dal, al);

                XElement output = XDocument.Parse(res.AddInfo).Elements("addInfo").FirstOrDefault();
                // A 3102 answer to the very first request means there is nothing in the range, and
                // only that message is returned.
                if (output.Element("responseCommand").Value == "3102")
                    return string.Format("NESSUN DOCUMENTO DAL {0:d} AL {1:d}", dal, al);

                jornalOutput = jornalOutput + output.Element("responseData").Value + "\r\n";
                while (output.Element("responseData")?.Value != "3102")
                {
                    payLoad = string.Format("{0}{1:ddMMyy}{2:ddMMyy}1", tipoOperazione, dal, al);
                    xmlCommand = generaSoapEnvelope();
                    xmlCommand.Descendants(_ns + "Body").First().Add(
                        new XElement("printerCommand",
                            new XElement("directIO",
                                new XAttribute("command", "3101"),
                                new XAttribute("data", payLoad)
                                )
                            )
                        );
                    // Each follow-up is a new envelope, so this loop depends only on the printer's
                    // reply to decide when to stop.
                    output = XDocument.Parse(sendCommand(printerAddress, xmlCommand).AddInfo).Elements("addInfo").FirstOrDefault();

                    if (output.Element("responseCommand").Value == "3102")
                    {
                        jornalOutput = jornalOutput + "\r\n\r\n" + "****FINE DOCUMENTI****";
                        break;
                    }

                    jornalOutput = jornalOutput + output.Element("responseData").Value + "\r\n";
                }

                return jornalOutput;
            }
            catch (Exception ex)
            {
                // Any failure keeps what was collected, marks it INCOMPLETE and appends the
                // exception message.
                return "!!!! INCOMPLETE !!!!!!\r\n\r\n" + jornalOutput + "\r\n\r\n" + ex.Message;
            }
        }

        /// <summary>
        /// Voids the receipt currently open on the printer by sending printRecVoid and
        /// endFiscalReceipt in one request, with no status check first.
        /// </summary>
        public FPResult AnnullaDocumentoAperto(string printerAddress, string printerMatricola)
        {
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add(
                new XElement("printerFiscalReceipt",
                    new XElement("printRecVoid", new XAttribute("operator", "1")),
                    new XElement("endFiscalReceipt", new XAttribute("operator", "1"))
                )
             );
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Sends printXReport under printerFiscalReport with operator 1.
        /// </summary>
        public FPResult StampaReportGiornaliero(string printerAddress, string printerMatricola)
        {
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add( 
                new XElement("printerFiscalReport", 
                    new XElement("printXReport", new XAttribute("operator", "1")))
                );
            return sendCommand(printerAddress, xmlCommand);
        }

        /// <summary>
        /// Prints a non-fiscal document between beginNonFiscal and endNonFiscal, one element per
        /// row by Tipo. Tipo 0 and any unknown value print text in the row's font. Tipo 2 prints a
        /// QR code whose content is the row text.
        /// </summary>
        public FPResult DocumentoGestionale(string printerAddress, string printerMatricola, List<RigaNonFiscale> righe)
        {
            XElement DocGes = new XElement("printerNonFiscal",
                new XElement("beginNonFiscal", new XAttribute("operator", "1")));

            foreach (var riga in righe)
            {

                switch (riga.Tipo)
                {
                    case 0:
                        DocGes.Add(generaElementPrintNormal("1", riga.Font.ToString(), riga.Testo));
                        break;
                    case 1:
                        DocGes.Add(new XElement("printBarCode",
                            new XAttribute("operator", "1"),
                            new XAttribute("position", "901"),
                            new XAttribute("width", "2"),
                            new XAttribute("height", "50"),
                            new XAttribute("hRIPosition", "2"),
                            new XAttribute("hRIFont", "B"),
                            new XAttribute("codeType", "67"),
                            new XAttribute("code", "1234567890123")
                            ));

                        break;
                    case 2:
                        // The QR element uses codeType 92 with fixed size, alignment and
                        // error-correction settings; only code comes from the row.
                        DocGes.Add(
                            new XElement("printBarCode",
                                new XAttribute("operator", "1"),
                                new XAttribute("qRCodeAlignment", "1"),
                                new XAttribute("qRCodeSize", "8"),
                                new XAttribute("qRCodeDataType", "0"),
                                new XAttribute("qRCodeErrorCorrection", "1"),
                                new XAttribute("codeType", "92"),
                                new XAttribute("code", riga.Testo)
                                ));

                        break;
                    default:
                        DocGes.Add(generaElementPrintNormal("1", riga.Font.ToString(), riga.Testo));
                        break;
                }
            }

            // Closes the non-fiscal document after all rows, so every row sits between begin and
            // end.
            DocGes.Add(new XElement("endNonFiscal", new XAttribute("operator", "1")));

            // The document is built first and placed into the envelope afterwards; the order does
            // not change the XML sent.
            var xmlCommand = generaSoapEnvelope();
            xmlCommand.Descendants(_ns + "Body").First().Add(DocGes);

            return sendCommand(printerAddress, xmlCommand);
        }
        #endregion

        #region Metodi privati
        /// <summary>
        /// Rounds with the default banker's rounding, so 2.345 gives 2.34 and 2.355 gives 2.36.
        /// "#0.00" keeps two decimals and a leading zero, so 0.5 gives "0.50". The decimal
        /// separator comes from the current culture.
        /// </summary>
        private string GetImportoString(decimal importo)
        {
            return Math.Round(importo, 2).ToString("#0.00");
        }

        private string GetQuantitaString(decimal quantita)
        {
            // Rounds to at most three decimals with banker's rounding, so 1.23456 gives 1.235. No
            // format string is used, so the number of decimals printed follows the value's scale,
            // and the separator follows the current culture.
            return Math.Round(quantita, 3).ToString();
        }
        #endregion

    }

}
