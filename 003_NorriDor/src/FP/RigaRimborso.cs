/*
 * COM-visible refund line; unlike RigaFiscale it holds a decimal price and a whole quantity, and
 * is sent without cleaning.
 */
using System.Runtime.InteropServices;

namespace NorriDor.FP
{
    [ComVisible(true)]
    [Guid("3A06E5D0-2B5D-403C-8953-F0579E60358D")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class RigaRimborso
    {
        public string Descrizione { get; set; }

        public decimal PrezzoUnitario { get; set; }

        public int Reparto { get; set; }

        public int Quantita { get; set; }
    }
}
