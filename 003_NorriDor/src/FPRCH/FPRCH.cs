/*
 * Drives a fiscal printer over HTTP behind the FP.IFP interface. Each public operation builds an
 * XML request through RCHXmlExtensions, adds a sequence of printer command strings and passes it
 * to SendCommand. SendCommand serializes the request, pings the IP address, posts the XML to
 * service.cgi and turns the reply's error code, cover and paper flags, fiscal idle state and last
 * closure and document numbers into an FP.FPResult. Amounts go out as whole hundredths built by
 * GetImportoString, and payment kinds are mapped to printer tender numbers by GetTipoPagamento.
 * The class has no fields, so calls share no state; each SendCommand call creates its own Ping and
 * HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml.Linq;

namespace NorriDor.FPRCH
{
    public class FPRCH : FP.IFP
    {

        /// <summary>
        /// Blocks the caller, since PostAsync and ReadAsStringAsync are waited on with .Result. A
        /// result with Status 0 means the printer answered; Success is true only when the reply's
        /// errorCode is exactly "0".
        /// </summary>
        FP.FPResult SendCommand(string printerAddress, XDocument xmlPayload)
        {
            // These starting values are what the caller gets back when the ping fails: Success
            // false, Status -9999.
            FP.FPResult res = new FP.FPResult() { Success = false, Status = -9999, RispostaUtente = "" };
            string responseString = null;
            try
            {
                using (FP.Utf8StringWriter stringWriter = new FP.Utf8StringWriter())
                {
                    // DisableFormatting writes the XML with no indentation; the same string is
                    // kept in OriginalCommand and posted as the body.
                    xmlPayload.Save(stringWriter, SaveOptions.DisableFormatting);
                    responseString = stringWriter.ToString();
                }
                res.OriginalCommand = responseString;

                var pingSender = new Ping();
                // IPAddress.Parse accepts only a numeric IP literal, so a host name throws
                // FormatException here and ends in the outer catch with Status -9999.
                var address = System.Net.IPAddress.Parse(printerAddress);
                // If the printer does not answer the ping, no HTTP request is made and the method
                // returns with the defaults above plus the unreachable message.
                if (pingSender.Send(address).Status != IPStatus.Success)
                {
                    res.AddInfo = "La stampante non è raggiungibile";
                    res.RispostaUtente = "La stampante non è raggiungibile";
                    return res;
                }
                using (var httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri("http://" + printerAddress + "/");
                    var contentToSend = new StringContent(responseString, Encoding.UTF8, "application/xml");
                    var responseMSG = httpClient.PostAsync("service.cgi", contentToSend).Result;
                    // A reply body that is not XML throws here and is handled by the outer catch,
                    // not the inner one.
                    var xmlresponse = XDocument.Parse(responseMSG.Content.ReadAsStringAsync().Result);
                    // The whole reply is kept, as the Epson driver keeps its addInfo, so callers
                    // can read data that the printer sends back.
                    res.AddInfo = xmlresponse.ToString();
                    try
                    {
                        // Each Element chain throws NullReferenceException if a node is absent,
                        // which the inner catch handles. errorCode, coverOpen, paperEnd and
                        // ECRStatus/idleState must be present; lastCmd is read only when errorCode
                        // is not "0"; lastZ and lastDocF are optional.
                        res.Success = xmlresponse.Element("Service").Element("Request").Element("errorCode").Value == "0";
                        res.PrinterStatusGiornale = "OK";
                        // Codes 30 and 31 also leave Success false, because only "0" counts as
                        // success.
                        if (xmlresponse.Element("Service").Element("Request").Element("errorCode").Value == "30") res.PrinterStatusGiornale = "PIENO";
                        if (xmlresponse.Element("Service").Element("Request").Element("errorCode").Value == "31") res.PrinterStatusGiornale = "QUASI PIENO";
                        res.PrinterStatusGeneral = "OK";
                        // Example: coverOpen 1, paperEnd 1, errorCode 5, lastCmd =c gives
                        // PrinterStatusGeneral "FINE CARTA - ErrorCode: E5 - LastValidCmd: =c" and
                        // RispostaUtente " - COPERCHIO APERTO - FINE CARTA - ErrorCode: E5 -
                        // LastValidCmd: =c".
                        if (xmlresponse.Element("Service").Element("Request").Element("coverOpen").Value == "1")
                        {
                            res.PrinterStatusGeneral = "COPERCHIO APERTO";
                            res.RispostaUtente += " - COPERCHIO APERTO";
                        }
                        // Checked after coverOpen, so paper end overwrites the general status,
                        // while RispostaUtente keeps both messages.
                        if (xmlresponse.Element("Service").Element("Request").Element("paperEnd").Value == "1")
                        {
                            res.PrinterStatusGeneral = "FINE CARTA";
                            res.RispostaUtente += " - FINE CARTA";
                        }
                        if (xmlresponse.Element("Service").Element("Request").Element("errorCode").Value != "0")
                        {
                            res.PrinterStatusGeneral += " - ErrorCode: E" + xmlresponse.Element("Service").Element("Request").Element("errorCode").Value;
                            res.RispostaUtente += " - ErrorCode: E" + xmlresponse.Element("Service").Element("Request").Element("errorCode").Value;
                            res.PrinterStatusGeneral += " - LastValidCmd: " + xmlresponse.Element("Service").Element("Request").Element("lastCmd").Value;
                            res.RispostaUtente += " - LastValidCmd: " + xmlresponse.Element("Service").Element("Request").Element("lastCmd").Value;
                        }

                        // An idleState of 0 or any value other than 1 to 5 leaves this default.
                        res.PrinterStatusFiscale = "Stato Inattivo";
                        if (xmlresponse.Element("Service").Element("Request").Element("ECRStatus").Element("idleState").Value == "1") res.PrinterStatusFiscale = "In transazione fiscale";
                        if (xmlresponse.Element("Service").Element("Request").Element("ECRStatus").Element("idleState").Value == "2") res.PrinterStatusFiscale = "In pagamento fiscale";
                        if (xmlresponse.Element("Service").Element("Request").Element("ECRStatus").Element("idleState").Value == "3") res.PrinterStatusFiscale = "In input alfanumerico";
                        if (xmlresponse.Element("Service").Element("Request").Element("ECRStatus").Element("idleState").Value == "4") res.PrinterStatusFiscale = "In attesa chiusura documento";
                        if (xmlresponse.Element("Service").Element("Request").Element("ECRStatus").Element("idleState").Value == "5") res.PrinterStatusFiscale = "Documento gestionale aperto";
                        // NumChiusura is the next closure, not the last one: lastZ 41 gives 42. A
                        // non-numeric value makes int.Parse throw into the inner catch.
                        if (xmlresponse.Element("Service").Element("Request").Element("lastZ") != null) res.NumChiusura = int.Parse(xmlresponse.Element("Service").Element("Request").Element("lastZ").Value) + 1;
                        if (xmlresponse.Element("Service").Element("Request").Element("lastDocF") != null) res.NumDocumento = int.Parse(xmlresponse.Element("Service").Element("Request").Element("lastDocF").Value);


                        // The success text appears only when no cover, paper or error message was
                        // appended above.
                        if (string.IsNullOrEmpty(res.RispostaUtente))
                        {
                            res.RispostaUtente += "Comando inviato correttamente";
                        }


                    }
                    catch (Exception exErr)
                    {
                        // Fields set before the failing element, such as PrinterStatusGiornale,
                        // keep their values; the exception message is appended after any messages
                        // already built.
                        res.Success = false;
                        res.Status = -9999;
                        res.RispostaUtente += exErr.Message;
                    }

                }
                // Also reached after the inner catch, so a reply that could not be read gives
                // Status 0 with Success false.
                res.Status = 0;
            }
            catch (Exception ex)
            {
                res.Success = false;
                res.Status = -9999;
                // Replaces, rather than appends to, any text built so far.
                res.RispostaUtente = ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Frames one text line between two =o commands, the same framing DocumentoGestionale uses
        /// around its lines.
        /// </summary>
        public FP.FPResult TestPrinter(string printerAddress, string printerMatricola)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=o");
            RCHXmlExtensions.AddCmd(doc, "=\"/(TEST DOCUMENTO GESTIONALE)");
            RCHXmlExtensions.AddCmd(doc, "=o");
            return this.SendCommand(printerAddress, doc);
        }

        public FP.FPResult GetDocumentStatus(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime dataEmissione, int tipoCheck)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");
            RCHXmlExtensions.AddCmd(doc, string.Format("=r/&{0:ddMMyy}/[{1}/]{2}/*1", dataEmissione, numChiusura, numDocumento));
            return this.SendCommand(printerAddress, doc);
        }

        /// <summary>
        /// Runs the same =C10 and =C1 pair as StampaReportGiornaliero, but after =C3 instead of
        /// =C2, which is the mode that closes the day.
        /// </summary>
        public FP.FPResult EffettuaChiusura(string printerAddress, string printerMatricola, bool conReport)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");
            RCHXmlExtensions.AddCmd(doc, "=C3");
            if (conReport)
            {
                RCHXmlExtensions.AddCmd(doc, "=C10");
            }
            else
            {
                RCHXmlExtensions.AddCmd(doc, "=C10");
            }

            RCHXmlExtensions.AddCmd(doc, "=C1");
            return this.SendCommand(printerAddress, doc);
        }

        public FP.FPResult DisplayText(string printerAddress, string printerMatricola, string riga1, string riga2)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K"); //erase display
            if (!string.IsNullOrEmpty(riga1))
            {
                // Each row is forced to exactly 20 characters: "CIAO" is padded with 16 spaces and
                // a 25-character text is cut to its first 20. A null or empty row is not sent.
                RCHXmlExtensions.AddCmd(doc, "=D1/(" + riga1.PadRight(20).Substring(0, 20) + ")"); //show display
            }
            if (!string.IsNullOrEmpty(riga2))
            {
                RCHXmlExtensions.AddCmd(doc, "=D2/(" + riga2.PadRight(20).Substring(0, 20) + ")"); //show display
            }
            return this.SendCommand(printerAddress, doc);
        }

        /// <summary>
        /// Commands go out in a fixed order: =K, optional lottery code, header lines, item rows,
        /// payments, footer lines and =c. righe, righeHeader, righeFooter and pagamenti must not be
        /// null, since Any and foreach throw on null.
        /// </summary>
        public FP.FPResult DocumentoCommerciale(string printerAddress, string printerMatricola, string codiceLotteria, string codiceFiscale, List<FP.RigaFiscale> righe, List<FP.RigaNonFiscale> righeHeader, List<FP.RigaNonFiscale> righeFooter, List<FP.RigaPagamento> pagamenti)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");

            if (!string.IsNullOrEmpty(codiceLotteria)) RCHXmlExtensions.AddCmd(doc, "=\"/?L/$1/(" + codiceLotteria + ")");

            if (righeHeader.Any())
            {
                foreach (var rigaHead in righeHeader)
                {
                    RCHXmlExtensions.AddCmd(doc, "=\"/(" + rigaHead.Testo + ")");
                }
            }

            // Branch order matters: UtilizzoAcconto wins over Subtotale, which wins over a normal
            // item row.
            foreach (var rigaF in righe)
            {
                if (rigaF.UtilizzoAcconto)
                {
                    // The description travels in the =R command, with null sent as empty text, and
                    // is repeated as a /?A line when not empty.
                    RCHXmlExtensions.AddCmd(doc, string.Format("=R{0}/${1}/&3/({2})", rigaF.Reparto, GetImportoString((decimal)rigaF.PrezzoUnitario), rigaF.Descrizione ?? ""));
                    if (!string.IsNullOrEmpty(rigaF.Descrizione))
                    {
                        RCHXmlExtensions.AddCmd(doc, "=\"/?A/(" + rigaF.Descrizione + ")");
                    }
                }
                else if (rigaF.Subtotale)
                {
                    if (rigaF.ImportoScontoSubtotale > 0)
                        RCHXmlExtensions.AddCmd(doc, string.Format("=U+/*{0}/${1}/({2})", rigaF.RepartoSconto, GetImportoString((decimal)rigaF.ImportoScontoSubtotale), rigaF.DescrizioneScontoSubtotale));
                    if (rigaF.ImportoScontoSubtotale < 0 && rigaF.ImportoScontoSubtotale < 0)
                        RCHXmlExtensions.AddCmd(doc, string.Format("=U-/*{0}/${1}/({2})", rigaF.RepartoSconto, GetImportoString((decimal)-rigaF.ImportoScontoSubtotale), rigaF.DescrizioneScontoSubtotale));
                    if (rigaF.ImportoScontoSubtotale == 0)
                        RCHXmlExtensions.AddCmd(doc, "=S");
                }
                else
                {
                    // A row with PrezzoUnitario of zero or less sends no =R or extra description,
                    // but its discount below is still sent.
                    if (rigaF.PrezzoUnitario > 0)
                    {
                        RCHXmlExtensions.AddCmd(doc, string.Format("=R{0}/${1}/*{2}/({3})", rigaF.Reparto, GetImportoString((decimal)rigaF.PrezzoUnitario), rigaF.Quantita, rigaF.Descrizione));
                        var descrizioneAggiuntiva = rigaF.DescrizioneAggiuntiva;
                        if (!string.IsNullOrEmpty(descrizioneAggiuntiva))
                        {
                            while (descrizioneAggiuntiva.IndexOf('\r') >= 0)
                            {
                                var desc = descrizioneAggiuntiva.Substring(0, descrizioneAggiuntiva.IndexOf('\r'));
                                RCHXmlExtensions.AddCmd(doc, "=\"/?A/(" + desc + ")");
                                // Skips two characters past the '\r' because lines are split on a
                                // "\r\n" pair. Each piece before a break becomes its own
                                // additional-description line; the caller's row keeps its text.
                                descrizioneAggiuntiva = descrizioneAggiuntiva.Substring(descrizioneAggiuntiva.IndexOf('\r') + 2);
                            }
                        }
                        if (!string.IsNullOrEmpty(descrizioneAggiuntiva))
                        {
                            RCHXmlExtensions.AddCmd(doc, "=\"/?A/(" + descrizioneAggiuntiva + ")");
                        }
                    }
                    // ScontoReparto chooses the U form, which names the item and discount
                    // departments, over the V form, which carries only the amount. In both forms a
                    // positive amount is sent with no sign after the letter and a negative one as
                    // "+" with the negated amount. Example: ImportoSconto -1.2 without
                    // ScontoReparto gives "=V+/$120/(text)".
                    if (rigaF.ImportoSconto != 0)
                    {
                        if (rigaF.ScontoReparto)
                        {
                            if (rigaF.ImportoSconto > 0)
                            {
                                RCHXmlExtensions.AddCmd(doc, string.Format("=U{0}/*{1}/${2}/({3})", rigaF.Reparto, rigaF.RepartoSconto, GetImportoString((decimal)rigaF.ImportoSconto), rigaF.DescrizioneSconto));
                            }
                            else
                            {
                                // The amount goes out as a positive value, while U+ or V+ carries
                                // the direction; the caller's row keeps its sign.
                                RCHXmlExtensions.AddCmd(doc, string.Format("=U+{0}/*{1}/${2}/({3})", rigaF.Reparto, rigaF.RepartoSconto, GetImportoString((decimal)-rigaF.ImportoSconto), rigaF.DescrizioneSconto));
                            }
                        }
                        else
                        {
                            if (rigaF.ImportoSconto > 0)
                            {
                                RCHXmlExtensions.AddCmd(doc, "=V/$" + GetImportoString((decimal)rigaF.ImportoSconto) + "/(" + rigaF.DescrizioneSconto + ")");
                            }
                            else
                            {
                                RCHXmlExtensions.AddCmd(doc, "=V+/$" + GetImportoString((decimal)-rigaF.ImportoSconto) + "/(" + rigaF.DescrizioneSconto + ")");
                            }
                        }
                    }
                }
            }

            foreach (var pagamento in pagamenti)
            {
                var tipoPagamento = GetTipoPagamento(pagamento.TipoPagamento);
                // Only the tender number is used here. Example: type 2 with 15.50 gives
                // "=T4/$1550".
                RCHXmlExtensions.AddCmd(doc, string.Format("=T{0}/${1}", tipoPagamento.Item1, GetImportoString((decimal)pagamento.Importo)));
            }


            // Footer lines come after the payments and before =c closes the document.
            if (righeFooter.Any())
            {
                foreach (var rigaFoot in righeFooter)
                {
                    RCHXmlExtensions.AddCmd(doc, "=\"/(" + rigaFoot.Testo + ")");
                }
            }

            RCHXmlExtensions.AddCmd(doc, "=c"); //close document
            return this.SendCommand(printerAddress, doc);
        }

        /// <summary>
        /// Maps the caller's payment codes to printer tender numbers, with a label. Several codes
        /// share a number: 0 and 3 give 1, 1 and 2 give 4, 6 and 8 give 7. A code outside 0 to 10
        /// matches no case and returns (0, "CONTANTI").
        /// </summary>
        public (int, string) GetTipoPagamento(int tipoPagamento)
        {
            var tipoPagamentoString = "CONTANTI";
            var tipoPagamentoStampaFiscale = 0;
            switch (tipoPagamento) //tipoPagamento - 0= Contanti / 1= Carta di credito / 2= Bancomat / 3= Assegno / 4= Non riscosso (Beni) / 5= Non riscosso (Servizi) / 6= Segue fattura / 7= Ticket / 8= Sospeso / 9= Sconto Pagare / 10= Utilizzo Buono
            {
                case 0://tipoPagamento - 0= Contanti 
                    tipoPagamentoStampaFiscale = 1;
                    tipoPagamentoString = "CONTANTI"; break;
                case 1:                                 //tipoPagamento - 1= Carta di credito 
                    tipoPagamentoStampaFiscale = 4;
                    tipoPagamentoString = "CARTA DI CREDITO"; break;
                case 2:                                 //tipoPagamento - 2= Bancomat 
                    tipoPagamentoStampaFiscale = 4;
                    tipoPagamentoString = "POS"; break;
                case 3:                                 //tipoPagamento - 3= Assegno 
                    tipoPagamentoStampaFiscale = 1;
                    tipoPagamentoString = "ASSEGNO"; break;
                case 4:                                 //tipoPagamento - 4= Non riscosso (Beni)
                    tipoPagamentoStampaFiscale = 2;
                    tipoPagamentoString = "NON RISCOSSO BENI"; break;
                case 5:                                 //tipoPagamento - 5= Non riscosso (Servizi) 
                    tipoPagamentoStampaFiscale = 6;
                    tipoPagamentoString = "NON RISCOSSO SERVIZI"; break;
                case 6:                                 //tipoPagamento - 6= Segue fattura 
                    tipoPagamentoStampaFiscale = 7;
                    tipoPagamentoString = "SEGUE FATTURA"; break;
                case 7:                                 //tipoPagamento - 7= Ticket 
                    tipoPagamentoStampaFiscale = 5;
                    tipoPagamentoString = "TICKET"; break;
                case 8:                                 //tipoPagamento - 8= Sospeso 
                    tipoPagamentoStampaFiscale = 7;
                    tipoPagamentoString = "SOSPESO"; break;
                case 9:                                 //tipoPagamento - 9= Sconto Pagare 
                    tipoPagamentoStampaFiscale = 9;
                    tipoPagamentoString = "SCONTO A PAGARE"; break;
                case 10:                                 //tipoPagamento - 10= Utilizzo Buono
                    tipoPagamentoStampaFiscale = 10;
                    tipoPagamentoString = "UTILIZZO BUONO"; break;
            }
            return (tipoPagamentoStampaFiscale, tipoPagamentoString);
        }

        /// <summary>
        /// Lines are sent between two =o commands after =K.
        /// </summary>
        public FP.FPResult DocumentoGestionale(string printerAddress, string printerMatricola, List<FP.RigaNonFiscale> righe)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");

            RCHXmlExtensions.AddCmd(doc, "=o");
            foreach (var rigaF in righe)
            {
                // Tipo 0 sends the /?A form; 1 and 2 send the plain text form; any other Tipo is
                // skipped without a command.
                switch (rigaF.Tipo)
                {
                    case 0: RCHXmlExtensions.AddCmd(doc, "=\"/?A/(" + rigaF.Testo + ")"); break;
                    case 1: RCHXmlExtensions.AddCmd(doc, "=\"/(" + rigaF.Testo + ")"); break;
                    case 2: RCHXmlExtensions.AddCmd(doc, "=\"/(" + rigaF.Testo + ")"); break;
                }
            }
            RCHXmlExtensions.AddCmd(doc, "=o");

            return this.SendCommand(printerAddress, doc);
        }

        /// <summary>
        /// Opens the return with =r naming the original document by date, closure and number, then
        /// sends the returned items, one payment and =c.
        /// </summary>
        public FP.FPResult ResoDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime dataEmissione, List<FP.RigaRimborso> righe, int tipoPagamento, string matricolaScontrinoOriginale)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");

            RCHXmlExtensions.AddCmd(doc, string.Format("=r/&{0:ddMMyy}/[{1}/]{2}", dataEmissione, numChiusura, numDocumento));
            foreach (var riga in righe)
            {
                RCHXmlExtensions.AddCmd(doc, string.Format("=R{0}/${1}/*{2}/({3})", riga.Reparto, GetImportoString(riga.PrezzoUnitario), riga.Quantita, riga.Descrizione));
            }

            var tipoPagamentoStampaFiscale = GetTipoPagamento(tipoPagamento);
            // Only the tender number is sent, with no amount, unlike the payments in
            // DocumentoCommerciale.
            RCHXmlExtensions.AddCmd(doc, string.Format("=T{0}", tipoPagamentoStampaFiscale.Item1));
            RCHXmlExtensions.AddCmd(doc, "=c"); //close document


            return this.SendCommand(printerAddress, doc);
        }

        public FP.FPResult AnnullaDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura)
        {
            // Uses this machine's current local date for the document being voided.
            return AnnullaDocumentoPregresso(printerAddress, printerMatricola, numDocumento, numChiusura, DateTime.Now);
        }

        public FP.FPResult AnnullaDocumentoPregresso(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime data)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");
            // The numbers are padded to four digits: closure 7 and document 12 give "[0007/]0012";
            // a longer value such as 12345 stays whole.
            RCHXmlExtensions.AddCmd(doc, string.Format("=k/&{0:ddMMyy}/[{1:#0000}/]{2:#0000}", data, numChiusura, numDocumento));

            return this.SendCommand(printerAddress, doc);
        }

        public FP.FPResult StampaEJPerNum(string printerAddress, string printerMatricola, DateTime data, int dal, int al)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            // /$1 prints the journal; GetEjPerData uses /$2 to get the text back instead.
            RCHXmlExtensions.AddCmd(doc, string.Format("=C452/$1/&{0:ddMMyy}/[{1}/]{2}", data, dal, al));

            return this.SendCommand(printerAddress, doc);

        }

        public FP.FPResult StampaEJPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            // The first and last day fill the two slots that StampaEJPerNum fills with numbers.
            RCHXmlExtensions.AddCmd(doc, string.Format("=C451/$1/&{0:ddMMyy}/[{1:ddMMyy}", dal, al));

            return this.SendCommand(printerAddress, doc);
        }

        /// <summary>
        /// Returns text, not an FPResult: the journal text on success, the printer or exception
        /// message on failure.
        /// </summary>
        public string GetEjPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            // /$2 asks for the journal text in the reply instead of printing it.
            RCHXmlExtensions.AddCmd(doc, string.Format("=C451/$2/&{0:ddMMyy}/[{1:ddMMyy}", dal, al));
            var res = this.SendCommand(printerAddress, doc);
            if (!res.Success)
                return res.RispostaUtente;

            // AddInfo holds the whole reply saved by SendCommand; only the first printerData
            // element is read.
            var testo = XDocument.Parse(res.AddInfo).Descendants("printerData").FirstOrDefault()?.Value;
            // {0:d} writes the dates in the current culture's short date format.
            return string.IsNullOrEmpty(testo) ? string.Format("NESSUN DOCUMENTO DAL {0:d} AL {1:d}", dal, al) : testo;
        }

        /// <summary>
        /// Same sequence as EffettuaChiusura except =C2 in place of =C3.
        /// </summary>
        public FP.FPResult StampaReportGiornaliero(string printerAddress, string printerMatricola)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");
            // =C10 in X mode (=C2) prints the daily report without closing, as it closes in Z
            // mode (=C3).
            RCHXmlExtensions.AddCmd(doc, "=C2");
            RCHXmlExtensions.AddCmd(doc, "=C10");
            RCHXmlExtensions.AddCmd(doc, "=C1");
            return this.SendCommand(printerAddress, doc);
        }

        public FP.FPResult GetPrinterStatus(string printerAddress, string printerMatricola)
        {
            // A request with no command changes nothing; the reply carries the printer's state.
            return this.SendCommand(printerAddress, RCHXmlExtensions.CreateDocument());
        }

        public FP.FPResult SetTrainingMode(string printerAddress, string printerMatricola, bool value)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");
            // Training mode on with /$1, off with /$0.
            RCHXmlExtensions.AddCmd(doc, "=C29/$" + (value ? "1" : "0"));
            return this.SendCommand(printerAddress, doc);
        }

        /// <summary>
        /// Needs no document number or date, unlike AnnullaDocumentoPregresso; sends =x right after
        /// =K.
        /// </summary>
        public FP.FPResult AnnullaDocumentoAperto(string printerAddress, string printerMatricola)
        {
            var doc = RCHXmlExtensions.CreateDocument();
            RCHXmlExtensions.AddCmd(doc, "=K");
            RCHXmlExtensions.AddCmd(doc, "=x"); //close document

            return this.SendCommand(printerAddress, doc);
        }

        /// <summary>
        /// Rounds to two decimals with Math.Round's default to-even rule, then scales to
        /// hundredths. Example: 12.345 gives 12.34, then "1234"; 3.5 gives "350"; zero gives "0".
        /// Callers negate negative amounts before passing them.
        /// </summary>
        private string GetImportoString(decimal importo)
        {
            return (Math.Round(importo, 2) * 100).ToString("#0");
        }
    }
}
