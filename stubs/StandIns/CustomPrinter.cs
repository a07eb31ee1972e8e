// Stand-in for a Custom RT fiscal printer: XML documents posted to /xml/printer.htm and the <response> reply, as
// FPCustom speaks them. The receipt elements are the Epson ones without the SOAP envelope; references, journal and
// training mode have elements of their own.
using System.Xml.Linq;

namespace StandIns
{
    public class CustomPrinter : EpsonPrinter
    {
        public CustomPrinter(string indirizzo, string matricola) : base(indirizzo, matricola, "/xml/printer.htm") { }

        public static new void Run(string[] args) => Servi(args, "127.0.0.3", (i, m) => new CustomPrinter(i, m));

        protected override string Rispondi(string richiesta) => Esegui(XDocument.Parse(richiesta).Root).ToString();

        protected override void Elemento(XElement e, XElement info)
        {
            string A(string nome) => (string)e.Attribute(nome);
            switch (e.Name.LocalName)
            {
                case "beginRefund": ApriReso(Data(A("date")), (int)e.Attribute("zRepNumber"), (int)e.Attribute("documentNumber"), A("serialNumber")); break;
                case "voidDocument": Annulla(Data(A("date")), (int)e.Attribute("zRepNumber"), (int)e.Attribute("documentNumber"), A("serialNumber")); break;
                case "checkDocument":
                    info.Add(new XElement("responseData", Verifica(Data(A("date")), (int)e.Attribute("zRepNumber"), (int)e.Attribute("documentNumber"), A("serialNumber"))));
                    break;
                case "setTrainingMode": Training = A("mode") == "1"; break;
                case "queryPrinterStatus": break;
                case "printContentByDate": StampaGiornale(PerData(Data(A("fromDate")), Data(A("toDate")))); break;
                case "printContentByNumbers": StampaGiornale(PerNumero(Data(A("date")), (int)e.Attribute("fromNumber"), (int)e.Attribute("toNumber"))); break;
                case "getContentByDate": info.Add(new XElement("responseData", TestoGiornale(PerData(Data(A("fromDate")), Data(A("toDate")))))); break;
                case "directIO":
                case "printerStatus":
                    throw new Errore(1, "COMANDO SCONOSCIUTO " + e.Name.LocalName);
                default: base.Elemento(e, info); break;
            }
        }
    }
}
