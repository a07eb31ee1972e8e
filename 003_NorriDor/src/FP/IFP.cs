/*
 * Declares the contract that each fiscal printer driver implements. Every call names the target
 * printer by address and serial number, and all but one return an FPResult describing the
 * printer's reply. GetEjPerData is the exception and returns plain text.
 */
using System;
using System.Collections.Generic;

namespace NorriDor.FP
{
    /// <summary>
    /// Driver of one kind of fiscal printer; FiscalPrinter picks the implementation from
    /// PrinterType and calls it.
    /// </summary>
    public interface IFP
    {
        FPResult DocumentoCommerciale(string printerAddress, string printerMatricola, string codiceLotteria, string codiceFiscale, List<RigaFiscale> righe, List<RigaNonFiscale> righeHeader, List<RigaNonFiscale> righeFooter, List<RigaPagamento> pagamenti);
        FPResult DocumentoGestionale(string printerAddress, string printerMatricola, List<RigaNonFiscale> righe);
        FPResult ResoDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime dataEmissione, List<RigaRimborso> righe, int tipoPagamento, string matricolaScontrinoOriginale);
        FPResult AnnullaDocumento(string printerAddress, string printerMatricola, int numDocumento, int numChiusura);
        FPResult AnnullaDocumentoPregresso(string printerAddress, string printerMatricola, int numDocumento, int numChiusura, DateTime data);
        /// <summary>
        /// Voids whatever document is currently open on the printer, so it needs no document number
        /// or date.
        /// </summary>
        FPResult AnnullaDocumentoAperto(string printerAddress, string printerMatricola);
        FPResult DisplayText(string printerAddress, string printerMatricola, string riga1, string riga2);
        FPResult GetPrinterStatus(string printerAddress, string printerMatricola);
        FPResult TestPrinter(string printerAddress, string printerMatricola);
        FPResult EffettuaChiusura(string printerAddress, string printerMatricola, bool conReport);
        FPResult SetTrainingMode(string printerAddress, string printerMatricola, bool value);
        FPResult StampaEJPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al);
        FPResult StampaEJPerNum(string printerAddress, string printerMatricola, DateTime data, int dal, int al);
        /// <summary>
        /// Returns journal text instead of an FPResult, so a driver has to fold any failure into
        /// the string itself. FPCustom does this with an "INCOMPLETE" prefix.
        /// </summary>
        string GetEjPerData(string printerAddress, string printerMatricola, DateTime dal, DateTime al);
        FPResult StampaReportGiornaliero(string printerAddress, string printerMatricola);
    }
}
