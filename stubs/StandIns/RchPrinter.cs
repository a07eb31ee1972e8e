// Stand-in for an RCH RT fiscal printer: the Service/cmd documents posted to /service.cgi as FPRCH speaks them, each
// command run in order until one fails, answered with Service/Request (errorCode, coverOpen, paperEnd, lastCmd,
// ECRStatus/idleState, lastZ, lastDocF, printerData). The error numbers are this stand-in's own: 1 unknown or malformed
// command, 2 document already open or none open, 3 payments short of the total, 4 cover open or paper out, 5 document
// missing or already refunded or voided, 30 journal full.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace StandIns
{
    public class RchPrinter : FiscalPrinterStandIn
    {
        int modo = 1; // =C1 registration, =C2 X (reading), =C3 Z (closing)

        public RchPrinter(string indirizzo, string matricola) : base(indirizzo, matricola, "/service.cgi") { }

        public static void Run(string[] args) => Servi(args, "127.0.0.4", (i, m) => new RchPrinter(i, m));

        protected override string Rispondi(string richiesta)
        {
            int errore = 0, eseguiti = 0;
            string dati = null;
            try
            {
                foreach (var c in XDocument.Parse(richiesta).Root.Elements("cmd"))
                {
                    dati = Comando(c.Value) ?? dati;
                    eseguiti++;
                }
            }
            catch (Errore e) { errore = e.Codice; }
            catch (Exception) { errore = 1; }
            var r = new XElement("Request", new XElement("errorCode", errore), new XElement("coverOpen", CoperchioAperto ? 1 : 0),
                new XElement("paperEnd", FineCarta ? 1 : 0), new XElement("lastCmd", eseguiti),
                new XElement("ECRStatus", new XElement("idleState", righe != null ? (pagato > 0 ? 2 : 1) : gestionale != null ? 5 : 0)),
                new XElement("lastZ", Chiusure), new XElement("lastDocF", UltimoNumero));
            if (dati != null) r.Add(new XElement("printerData", dati));
            return new XElement("Service", r).ToString();
        }

        /// <summary>One command: =X or =X+n, then /-separated fields ($ amount in cents or value, * quantity or
        /// department, &amp; date ddMMyy, [ and ] numbers, ? kind) and the text last in /(...).</summary>
        string Comando(string c)
        {
            c = c.TrimStart('=');
            string testo = null;
            int t = c.IndexOf("/(");
            if (t >= 0)
            {
                testo = c.Substring(t + 2);
                if (testo.EndsWith(")")) testo = testo.Substring(0, testo.Length - 1);
                c = c.Substring(0, t);
            }
            var campi = c.Split('/');
            var f = campi.Skip(1).Where(x => x.Length > 0).ToDictionary(x => x[0], x => x.Substring(1));
            string nome = campi[0], resto = nome.Length > 1 ? nome.Substring(1) : "";
            decimal Importo() => decimal.Parse(f['$'], NumberStyles.None, Inv) / 100;
            DateTime Giorno(char k) => DateTime.ParseExact(f[k], "ddMMyy", Inv);
            f.TryGetValue('?', out var tipo);
            switch (nome.Length > 0 ? nome[0] : '"')
            {
                case 'K': Display = new string(' ', 40); break;
                case '"': // text: lottery code, additional description, header, footer or a line of a non-fiscal document
                    if (tipo == "L") Lotteria(testo);
                    else if (gestionale != null) TestoGestionale(testo);
                    else if (righe == null) Intestazione(testo);
                    else if (pagato > 0) Piede(testo);
                    else Testo(testo);
                    break;
                case 'R': // sale, refunded line after =r, or with &3 a deposit deducted
                    if (righe == null) Apri();
                    if (f.ContainsKey('&')) Variazione(testo, -Importo());
                    else Vendita(testo, f.ContainsKey('*') ? decimal.Parse(f['*'], Inv) : 1, Importo());
                    break;
                case 'U': // on the subtotal or a department; V on the last item: + surcharges, anything else discounts
                case 'V':
                    Variazione(testo, (resto.StartsWith("+") ? 1 : -1) * Importo());
                    break;
                case 'S': Subtotale(); break;
                case 'T': Paga("PAGAMENTO " + resto, f.ContainsKey('$') ? Importo() : (decimal?)null); break;
                case 'c': Chiudi(); break;
                case 'o':
                    if (gestionale == null) ApriGestionale(); else ChiudiGestionale();
                    break;
                case 'r': ApriReso(Giorno('&'), int.Parse(f['[']), int.Parse(f[']']), null); break;
                case 'k': Annulla(Giorno('&'), int.Parse(f['[']), int.Parse(f[']']), null); break;
                case 'x': AnnullaAperto(); break;
                case 'D':
                    var riga = testo.PadRight(20).Substring(0, 20);
                    Display = resto == "1" ? riga + Display.Substring(20) : Display.Substring(0, 20) + riga;
                    break;
                case 'C':
                    switch (int.Parse(resto))
                    {
                        case 1: case 2: case 3: modo = int.Parse(resto); break;
                        case 10: // the report of the mode: X reads, Z closes
                            if (modo == 3) Chiusura(false);
                            else if (modo == 2) ReportX();
                            else throw new Errore(1, "C10 FUORI MODO");
                            break;
                        case 29: Training = f['$'] == "1"; break;
                        case 451: // journal from day & to day [: $1 prints it, $2 returns it
                            var documenti = PerData(Giorno('&'), Giorno('['));
                            if (f['$'] == "2") return TestoGiornale(documenti);
                            StampaGiornale(documenti);
                            break;
                        case 452: StampaGiornale(PerNumero(Giorno('&'), int.Parse(f['[']), int.Parse(f[']']))); break;
                        default: throw new Errore(1, "C" + resto);
                    }
                    break;
                default: throw new Errore(1, nome);
            }
            return null;
        }
    }
}
