/*
 * COM-visible sale line that EmettiDocumentoCommerciale receives in an array; before the driver
 * sees it, its four text fields go through Pulisci and a null or empty DescrizioneAggiuntiva
 * becomes an empty string.
 */
using System.Runtime.InteropServices;

namespace NorriDor.FP
{
    [ComVisible(true)]
    [Guid("56EFD2B1-C25A-4B00-A876-D4DB9464D88B")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class RigaFiscale
    {
        public RigaFiscale()
        {
            UtilizzoAcconto = false;
        }
        public string Descrizione { get; set; }

        public double PrezzoUnitario { get; set; }

        public int Reparto { get; set; }

        public double Quantita { get; set; }

        public string DescrizioneSconto { get; set; }

        public double ImportoSconto { get; set; }

        public int RepartoSconto { get; set; }

        /// <summary>
        /// May hold several rows joined by \r\n, each cleaned separately.
        /// </summary>
        public string DescrizioneAggiuntiva { get; set; }

        public bool ScontoReparto { get; set; }

        public bool Subtotale { get; set; }

        public double ImportoScontoSubtotale { get; set; }

        public string DescrizioneScontoSubtotale { get; set; }

        public bool UtilizzoAcconto { get; set; }

        public bool RiscattoBuono { get; set; }
    }
}
