/*
 * COM-visible text line; only EmettiDocumentoCommerciale cleans Testo with Pulisci, gestionale
 * documents send it as given.
 */
using System.Runtime.InteropServices;

namespace NorriDor.FP
{
    [ComVisible(true)]
    [Guid("26A01519-7B47-4D1F-B3D0-F12F31673807")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class RigaNonFiscale
    {
        public string Testo { get; set; }
        public int Font { get; set; }
        public int Tipo { get; set; }
    }
}
