/*
 * Holds one installed service's name, parent folder and status text, as filled by
 * GetServiziInstallati.
 */
namespace AggiornaServizio.Models
{
    public class ServiceData
    {
        public string NomeServizio { get; set; }
        public string CartellaServizio { get; set; }
        public string Status { get; set; }
        public string CodiceScuolaImae { get; set; }
        public string CodiceScuolaWeb { get; set; }
    }
}
