using System.Runtime.InteropServices;

namespace NorriDor.FP
{
    /// <summary>
    /// Result returned by every operation. Success false with Status -9997 marks a failure raised
    /// inside this component rather than a status reported by the printer.
    /// </summary>
    [ComVisible(true)]
    [Guid("E9C40E73-4448-4466-B3A3-BDAFE6BFFF1C")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FPResult
    {
        /// <summary>
        /// Indica se l'operazione è andata a buon fine
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Reference error
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Error code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Informazioni aggiuntive di errore
        /// </summary>
        public string AddInfo { get; set; }

        /// <summary>
        /// Richiesta Originale
        /// </summary>
        public string OriginalCommand { get; set; }

        /// <summary>
        /// Numero del documento Emesso
        /// </summary>
        public int NumDocumento { get; set; }

        /// <summary>
        /// Numero di chiusura al momento dell'emissione
        /// </summary>
        public int NumChiusura { get; set; }

        /// <summary>
        /// Totale documento emesso
        /// </summary>
        public double TotaleRicevuta { get; set; }

        /// <summary>
        /// Codice errore/info dalla stampante
        /// </summary>
        public string PrinterStatusCode { get; set; }

        /// <summary>
        /// Informazioni variabili sullo stato della stampante (formato specifico di ogni modello)
        /// </summary>
        public string PrinterStatusGeneral { get; set; }

        /// <summary>
        /// Informazioni variabili sullo stato del giornale (formato specifico di ogni modello)
        /// </summary>
        public string PrinterStatusGiornale { get; set; }

        /// <summary>
        /// Informazioni variabili sullo stato dei cassetti (formato specifico di ogni modello)
        /// </summary>
        public string PrinterStatusCassetto { get; set; }

        /// <summary>
        /// Informazioni variabili sullo stato del cassetto fiscale (formato specifico di ogni modello)
        /// </summary>
        public string PrinterStatusFiscale { get; set; }

        /// <summary>
        /// Informazioni variabili sullo stato della stampante (formato specifico di ogni modello)
        /// </summary>
        public string PrinterStatusStampante { get; set; }

        /// <summary>
        /// Informazioni variabili sullo stato della CTS per il messaggio RISPOSTA UTENTE
        /// </summary>
        public string RispostaUtente { get; set; }
    }
}
