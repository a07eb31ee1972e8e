/*
 * Exposes the fiscal printer operations to COM clients through one facade: the caller sets
 * PrinterType, PrinterAddress and PrinterMatricola, then calls an operation. Each operation builds
 * a fresh driver with GetPrinterObj, passes PrinterAddress and PrinterMatricola as its first two
 * arguments along with its own parameters, and returns the driver's FPResult. Most operations turn
 * any exception into an FPResult with Success false, Status -9997 and the message in AddInfo. When
 * verbose.txt exists in the application base directory, the document, gestionale, refund and
 * past-cancellation operations also append their input and result to a daily log. No state
 * survives between calls except the three properties.
 */
using Newtonsoft.Json;
using NorriDor.FPCustom;
using NorriDor.FPEpson;
using NorriDor.FPRCH;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace NorriDor.FP
{
    /// <summary>
    /// AutoDual exposes every public member to COM early and late binding, so adding, removing or
    /// reordering public members changes the interface COM clients see.
    /// </summary>
    [ComVisible(true)]
    [Guid("94CF4530-52FB-48BB-A228-6008632AA79C")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FiscalPrinter
    {
        /// <summary>
        /// COM creation needs this public parameterless constructor; the three properties must be
        /// set afterwards, before any operation.
        /// </summary>
        public FiscalPrinter()
        {
        }

        /// <summary>
        /// Read by GetPrinterObj: 0, 1 or 2 pick a driver; any other value yields none, so
        /// operations end in the -9997 result, except GetEjPerData, which throws.
        /// </summary>
        public int PrinterType { get; set; }
        /// <summary>
        /// PrinterAddress and PrinterMatricola are forwarded unchanged as the first two arguments
        /// of every driver call.
        /// </summary>
        public string PrinterAddress { get; set; }
        public string PrinterMatricola { get; set; }

        /// <summary>
        /// Creates a new driver on each call, so no driver instance is reused between operations.
        /// Returning null for an unknown type defers the failure: the member call that follows
        /// raises NullReferenceException, which the callers' catch blocks turn into Status -9997.
        /// </summary>
        private IFP GetPrinterObj()
        {
            if (PrinterType == 0)
                return new FPEpson.FPEpson();
            else if (PrinterType == 1)
                return new FPCustom.FPCustom();
            else if (PrinterType == 2)
                return new FPRCH.FPRCH();
            else
                return null;
        }

        /// <summary>
        /// Cleans the texts, optionally logs the request, rejects a null payment array, then copies
        /// the arrays into lists and sends them to the driver. Cleaning writes into the caller's
        /// line objects, so the verbose log already shows the cleaned text. A null righe fails in
        /// the first loop and returns -9997 with the exception message; null header and footer
        /// arrays count as empty.
        /// </summary>
        public FPResult EmettiDocumentoCommerciale([In] ref RigaFiscale[] righe, [In] ref RigaNonFiscale[] righeHeader, [In] ref RigaNonFiscale[] righeFooter, string codiceLotteria, [In] ref RigaPagamento[] pagamenti)
        {
            try
            {
                foreach (var r in righe)
                {
                    // Pulisci returns null or empty input unchanged, so a null Descrizione stays
                    // null here; it also drops characters below space, which is why multi-row text
                    // is split first.
                    r.Descrizione = r.Descrizione.Pulisci();
                    // Cleaned line by line, so the drivers still find the "\r\n" that separates its rows.
                    r.DescrizioneAggiuntiva = r.DescrizioneAggiuntiva == null ? null : string.Join("\r\n", Array.ConvertAll(r.DescrizioneAggiuntiva.Split(new[] { "\r\n" }, StringSplitOptions.None), StringUtils.Pulisci));
                    r.DescrizioneSconto = r.DescrizioneSconto.Pulisci();
                    r.DescrizioneScontoSubtotale = r.DescrizioneScontoSubtotale.Pulisci();
                }

                // A null array is replaced by an empty one so the loop does nothing.
                foreach (var r in righeFooter ?? new RigaNonFiscale[0])
                {
                    r.Testo = r.Testo.Pulisci();
                }

                foreach (RigaNonFiscale riga in righeHeader ?? new RigaNonFiscale[0])
                {
                    riga.Testo = riga.Testo.Pulisci();
                }

                // Logging depends only on verbose.txt being present, checked again before every
                // write, so creating or deleting the file takes effect at the next check without a
                // restart.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                {
                    // One file per day: the name holds eight digits, day then month then
                    // four-digit year; AppendText creates the file when missing and the using
                    // block closes it after each section.
                    string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                    using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                    {
                        stringa.WriteLine();
                        stringa.WriteLine("***********************BEGIN***********************");
                        stringa.WriteLine(DateTime.Now.ToString("G"));

                        stringa.WriteLine("***RIGHE HEADER***");
                        foreach (var s in righeHeader ?? new RigaNonFiscale[0])
                            stringa.WriteLine(JsonConvert.SerializeObject(s));

                        stringa.WriteLine("***RIGHE FISCALI***");
                        // No null guard is needed here because a null righe already failed in the
                        // cleaning loop.
                        foreach (var s in righe)
                            stringa.WriteLine(JsonConvert.SerializeObject(s));

                        stringa.WriteLine("***RIGHE FOOTER***");
                        foreach (var s in righeFooter ?? new RigaNonFiscale[0])
                            stringa.WriteLine(JsonConvert.SerializeObject(s));

                        stringa.WriteLine("***PAGAMENTI***");
                        foreach (var s in pagamenti ?? new RigaPagamento[0])
                            stringa.WriteLine(JsonConvert.SerializeObject(s));

                        stringa.WriteLine("************************END************************");
                    }
                }


                // Runs after logging, so the log still shows null where no extra description was
                // given, while the driver receives an empty string for every such line.
                foreach (var r in righe)
                {
                    if (string.IsNullOrEmpty(r.DescrizioneAggiuntiva))
                        r.DescrizioneAggiuntiva = "";
                }

                // Checked only after cleaning and logging; only a null array is rejected, an empty
                // array still goes to the driver.
                if (pagamenti == null)
                    return new FPResult { Success = false, Status = -9997, AddInfo = "Vettore pagamenti vuoto" };

                // The lists hold the same line objects as the arrays; a null footer or header
                // becomes an empty list.
                List<RigaNonFiscale> listaRigheFooter;
                if (righeFooter == null)
                    listaRigheFooter = new List<RigaNonFiscale>();
                else
                    listaRigheFooter = new List<RigaNonFiscale>(righeFooter);

                List<RigaNonFiscale> listaRigheHeader;
                if (righeHeader == null)
                    listaRigheHeader = new List<RigaNonFiscale>();
                else
                    listaRigheHeader = new List<RigaNonFiscale>(righeHeader);

                var IFPObj = GetPrinterObj();
                // codiceLotteria is passed exactly as received, null included; righe and pagamenti
                // are known to be non-null at this point.
                var res = IFPObj.DocumentoCommerciale(PrinterAddress, PrinterMatricola,
                                                      codiceLotteria,
                                                      "",
                                                      new List<RigaFiscale>(righe),
                                                      listaRigheHeader,
                                                      listaRigheFooter,
                                                      new List<RigaPagamento>(pagamenti));

                // The result is logged only when the driver returns; if it throws, the catch below
                // answers -9997 and no RESULT section is written.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                {
                    string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                    using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                    {
                        stringa.WriteLine("***RESULT****");
                        stringa.WriteLine(JsonConvert.SerializeObject(res));
                        stringa.WriteLine("************************END************************");
                    }
                }

                return res;
            }
            catch (Exception e)
            {
                // Catches exceptions from cleaning, log file I/O and the driver alike; only the
                // message survives, in AddInfo.
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// Sends the lines without Pulisci cleaning, unlike EmettiDocumentoCommerciale. A null
        /// array fails in the log loop or in the List constructor, and both cases come back as
        /// -9997.
        /// </summary>
        public FPResult EmettiDocumentoGestionale([In] ref RigaNonFiscale[] righe)
        {
            try
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                {
                    string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                    using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                    {
                        stringa.WriteLine();
                        stringa.WriteLine("*********************BEGIN DOC GESTIONALE*********************");
                        stringa.WriteLine(DateTime.Now.ToString("G"));

                        stringa.WriteLine("***RIGHE NON FISCALI***");
                        foreach (var s in righe)
                            stringa.WriteLine(JsonConvert.SerializeObject(s));

                        stringa.WriteLine("************************END************************");
                    }
                }

                var res = GetPrinterObj().DocumentoGestionale(PrinterAddress, PrinterMatricola, new List<RigaNonFiscale>(righe));
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                {
                    string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                    using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                    {
                        stringa.WriteLine("***RESULT****");
                        stringa.WriteLine(JsonConvert.SerializeObject(res));
                        stringa.WriteLine("************************END************************");
                    }
                }

                return res;
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// Logs only a start marker and the time, not the refund lines. The driver receives
        /// numDocumento before numChiusura, the reverse of this method's parameter order, so keep
        /// that mapping when editing the call.
        /// </summary>
        public FPResult EmettiRimborso(DateTime dataEmissione,
                                     int numChiusura,
                                     int numDocumento,
                                     [In] ref RigaRimborso[] righe,
                                     int tipoPagamento,
                                     string matricolaScontrinoOriginale)
        {
            try
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                {
                    string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                    using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                    {
                        stringa.WriteLine();
                        stringa.WriteLine("***********************BEGIN RIMBORSO***********************");
                        stringa.WriteLine(DateTime.Now.ToString("G"));
                        stringa.WriteLine("************************END************************");
                    }
                }

                // A null righe makes the List constructor throw ArgumentNullException, returned as
                // -9997.
                var res = GetPrinterObj().ResoDocumento(PrinterAddress, PrinterMatricola, numDocumento, numChiusura, dataEmissione,
                                                          new List<RigaRimborso>(righe), tipoPagamento, matricolaScontrinoOriginale);

                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                {
                    string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                    using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                    {
                        stringa.WriteLine("***RESULT****");
                        stringa.WriteLine(JsonConvert.SerializeObject(res));
                        stringa.WriteLine("************************END************************");
                    }
                }

                return res;
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// Forwards without logging; as in the refund, numDocumento goes to the driver before
        /// numChiusura.
        /// </summary>
        public FPResult AnnullaDocumento(int numChiusura, int numDocumento)
        {
            try
            {
                return GetPrinterObj().AnnullaDocumento(PrinterAddress, PrinterMatricola, numDocumento, numChiusura);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// Uses two catch levels: the inner one writes the driver's exception message to the
        /// verbose log before returning -9997, the outer one covers failures of the start log or of
        /// that error logging, returning the same kind of result.
        /// </summary>
        public FPResult AnnullaDocumentoPregresso(int numChiusura, int numDocumento, DateTime data)
        {
            try
            {
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                {
                    string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                    using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                    {
                        stringa.WriteLine();
                        stringa.WriteLine("***********************BEGIN ANNULLO***********************");
                        stringa.WriteLine(DateTime.Now.ToString("G"));
                        stringa.WriteLine("************************END************************");
                    }
                }

                // A null driver for an unknown PrinterType fails inside the inner try, so that
                // case is logged as well.
                IFP printerObj = GetPrinterObj();
                try
                {
                    // Document number again precedes closure number in the driver call.
                    FPResult fpResult = printerObj.AnnullaDocumentoPregresso(PrinterAddress, PrinterMatricola, numDocumento, numChiusura, data);
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                    {
                        string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                        using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                        {
                            stringa.WriteLine("***RESULT****");
                            stringa.WriteLine(JsonConvert.SerializeObject(fpResult));
                            stringa.WriteLine("************************END************************");
                        }
                    }
                    return fpResult;
                }
                catch (Exception ex)
                {
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verbose.txt"))
                    {
                        string logFile = "LogRT_" + DateTime.Now.Date.ToString("ddMMyyyy") + ".txt";
                        using (StreamWriter stringa = File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "\\" + logFile))
                        {
                            stringa.WriteLine("***RESULT ERROR EXCEPTION****");
                            stringa.WriteLine(ex.Message);
                            stringa.WriteLine("************************END************************");
                        }
                    }
                    return new FPResult { Success = false, Status = -9997, AddInfo = ex.Message };
                }
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// Needs no document numbers, only the printer identification properties.
        /// </summary>
        public FPResult AnnullaDocumentoAperto()
        {
            try
            {
                return GetPrinterObj().AnnullaDocumentoAperto(PrinterAddress, PrinterMatricola);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// Both rows are passed unchanged; no cleaning or length check happens here.
        /// </summary>
        public FPResult VisualizzaDisplay(string riga1, string riga2)
        {
            try
            {
                return GetPrinterObj().DisplayText(PrinterAddress, PrinterMatricola, riga1, riga2);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        public FPResult QueryStatus()
        {
            try
            {
                // The driver fills the FPResult status fields; this method only guards against
                // exceptions.
                return GetPrinterObj().GetPrinterStatus(PrinterAddress, PrinterMatricola);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        public FPResult Test()
        {
            try
            {
                return GetPrinterObj().TestPrinter(PrinterAddress, PrinterMatricola);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// conReport is forwarded as is.
        /// </summary>
        public FPResult EffettuaChiusura(bool conReport)
        {
            try
            {
                return GetPrinterObj().EffettuaChiusura(PrinterAddress, PrinterMatricola, conReport);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        public FPResult SetTrainingMode(bool value)
        {
            try
            {
                // The flag is forwarded unchanged; each call creates a new driver, so nothing here
                // remembers the mode.
                return GetPrinterObj().SetTrainingMode(PrinterAddress, PrinterMatricola, value);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        public FPResult StampaEJPerData(DateTime dal, DateTime al)
        {
            try
            {
                // dal and al are forwarded in the same order, with no check that dal precedes al.
                return GetPrinterObj().StampaEJPerData(PrinterAddress, PrinterMatricola, dal, al);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        public FPResult StampaEJPerDataNumero(DateTime data, int dal, int al)
        {
            try
            {
                // Maps to the driver method StampaEJPerNum, passing data, dal and al in that
                // order.
                return GetPrinterObj().StampaEJPerNum(PrinterAddress, PrinterMatricola, data, dal, al);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }

        /// <summary>
        /// The only operation without try/catch: a driver exception, including the
        /// NullReferenceException for an unknown PrinterType, reaches the COM caller instead of
        /// becoming an FPResult.
        /// </summary>
        public string GetEjPerData(DateTime dal, DateTime al)
        {
            return GetPrinterObj().GetEjPerData(PrinterAddress, PrinterMatricola, dal, al);
        }

        public FPResult StampaReportGiornaliero()
        {
            try
            {
                // Same pattern as the other plain operations: no logging, exceptions become -9997.
                return GetPrinterObj().StampaReportGiornaliero(PrinterAddress, PrinterMatricola);
            }
            catch (Exception e)
            {
                return new FPResult { Success = false, Status = -9997, AddInfo = e.Message };
            }
        }
    }
}
