/*
 * COM-visible payment entry; EmettiDocumentoCommerciale requires a non-null array of these and
 * logs each one as JSON.
 */
using System.Runtime.InteropServices;

namespace NorriDor.FP
{
    [ComVisible(true)]
    [Guid("12DB2A11-CFC3-40B1-B061-8D82A209D1C3")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class RigaPagamento
    {
        public int TipoPagamento { get; set; }
        public double Importo { get; set; }
        public int infoAggiungiuntiva { get; set; }
        public int idIva { get; set; }
    }
}
