// Shared part of the fiscal printer stand-ins (Epson, Custom, RCH): the HTTP server on port 80 of a loopback address
// and what an RT printer keeps: counters, the electronic journal, the documents and their state, training mode, paper.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;

namespace StandIns
{
    public abstract class FiscalPrinterStandIn : RestStandIn
    {
        /// <summary>A document in the journal. Stato: 1 valid, 3 refunded, 4 voided, 5 is a refund, 6 is a void.</summary>
        public class Documento { public DateTime Data; public int Chiusura, Numero, Stato = 1; public decimal Totale; public string Testo; }

        /// <summary>A command the printer refuses; Codice is the error number it reports.</summary>
        public class Errore : Exception { public readonly int Codice; public Errore(int codice, string motivo) : base(motivo) { Codice = codice; } }

        protected static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] Motivi = { "", "", "DOCUMENTO NON TROVATO", "GIA' RIMBORSATO", "GIA' ANNULLATO", "IL DOC E' UN RIMBORSO", "IL DOC E' UN ANNULLO" };

        public readonly string Matricola, Percorso;
        public int Chiusure, UltimoNumero, CapacitaGiornale = int.MaxValue;
        public bool Training, CoperchioAperto, FineCarta, CartaInEsaurimento;
        public string Display = new string(' ', 40);
        public readonly List<Documento> Giornale = new List<Documento>();
        public readonly List<string> Carta = new List<string>();

        // The document being built: righe is null when no receipt is open, gestionale when no non-fiscal one is.
        protected List<string> righe, gestionale;
        protected decimal totale, pagato;
        protected bool reso;
        readonly List<string> testata = new List<string>(), pagamenti = new List<string>(), piede = new List<string>();
        string lotteria;
        Documento riferimento;

        protected FiscalPrinterStandIn(string indirizzo, string matricola, string percorso) : base("http://" + indirizzo + ":80/")
        {
            Matricola = matricola; Percorso = percorso;
        }

        /// <summary>Answers one request body with the reply body, in the printer's own protocol.</summary>
        protected abstract string Rispondi(string richiesta);

        protected override string Rispondi(HttpListenerRequest richiesta, string corpo)
        {
            if (richiesta.Url.AbsolutePath != Percorso) throw new Rifiuto(404, "");
            lock (this)
            {
                if (righe == null) { testata.Clear(); lotteria = null; }
                return Rispondi(corpo);
            }
        }

        protected static void Servi(string[] args, string indirizzo, Func<string, string, FiscalPrinterStandIn> crea)
        {
            var p = crea(args.Length > 0 ? args[0] : indirizzo, args.Length > 1 ? args[1] : "99RT0000001");
            Console.WriteLine("{0} in ascolto su {1}{2} matricola {3}", p.GetType().Name, p.Indirizzo.TrimEnd('/'), p.Percorso, p.Matricola);
            Thread.Sleep(Timeout.Infinite);
        }

        static string R(string testo, decimal importo) => (testo ?? "").PadRight(30) + importo.ToString("0.00", Inv).PadLeft(10);

        void Pronta()
        {
            if (CoperchioAperto || FineCarta) throw new Errore(4, CoperchioAperto ? "COPERCHIO APERTO" : "FINE CARTA");
        }

        protected void Stampa(IEnumerable<string> testo) { Pronta(); Carta.AddRange(testo); }

        /// <summary>Printer state as four characters: printer, journal, drawer, fiscal document (Epson and Custom coding).</summary>
        protected string Stato4() =>
            (CoperchioAperto || FineCarta ? "3" : CartaInEsaurimento ? "2" : "0") + (Giornale.Count >= CapacitaGiornale ? "5" : "0") + "1"
            + (righe != null ? (pagato > 0 ? "3" : "0") : gestionale != null ? "2" : "1");

        protected void Intestazione(string testo) => testata.Add(testo);
        protected void Lotteria(string codice) => lotteria = codice;
        protected void Piede(string testo) => piede.Add(testo);
        protected void Testo(string testo) => Aperto().Add(testo);

        List<string> Aperto() => righe ?? throw new Errore(2, "NESSUN DOCUMENTO APERTO");

        protected void Apri(bool perReso = false)
        {
            if (righe != null || gestionale != null) throw new Errore(2, "DOCUMENTO GIA' APERTO");
            Pronta();
            if (Giornale.Count >= CapacitaGiornale) throw new Errore(30, "GIORNALE PIENO");
            righe = new List<string>(testata) { perReso ? "DOCUMENTO DI RESO" : "DOCUMENTO COMMERCIALE" };
            testata.Clear();
            totale = pagato = 0;
            reso = perReso;
        }

        /// <summary>Opens a refund of the given document; one already refunded or voided, or itself a refund or void, is refused.</summary>
        protected void ApriReso(DateTime data, int chiusura, int numero, string matricola)
        {
            int stato = Verifica(data, chiusura, numero, matricola);
            if (stato > 2) throw new Errore(5, Motivi[stato]);
            Apri(true);
            riferimento = Trova(data, chiusura, numero, matricola);
            righe.Add(string.Format("RESO DEL DOC. {0:0000}-{1:0000} DEL {2:dd-MM-yyyy} {3}", chiusura, numero, data, matricola));
        }

        protected void Vendita(string descrizione, decimal quantita, decimal prezzo)
        {
            var importo = Math.Round(quantita * prezzo, 2);
            Aperto().Add(R(descrizione, importo));
            if (quantita != 1) righe.Add("  " + quantita.ToString(Inv) + " x " + prezzo.ToString("0.00", Inv));
            totale += importo;
        }

        /// <summary>A discount (negative) or surcharge (positive) on the receipt.</summary>
        protected void Variazione(string descrizione, decimal importo)
        {
            Aperto().Add(R(descrizione, importo));
            totale += importo;
        }

        protected void Subtotale() => Aperto().Add(R("SUBTOTALE", totale));

        /// <summary>A payment; without an amount it pays what is left.</summary>
        protected void Paga(string descrizione, decimal? importo)
        {
            Aperto();
            var v = importo ?? totale - pagato;
            pagamenti.Add(R(descrizione, v));
            pagato += v;
        }

        /// <summary>Closes the open receipt (null when none is open); it stays open while payments fall short.</summary>
        protected Documento Chiudi()
        {
            if (righe == null) return null;
            if (pagato < totale) throw new Errore(3, "PAGAMENTO INCOMPLETO");
            var d = new Documento { Data = DateTime.Now, Chiusura = Chiusure + 1, Numero = UltimoNumero + 1, Totale = totale, Stato = reso ? 5 : 1 };
            righe.Add(R("TOTALE COMPLESSIVO", totale));
            righe.AddRange(pagamenti);
            if (pagato > totale) righe.Add(R("RESTO", pagato - totale));
            if (lotteria != null) righe.Add("CODICE LOTTERIA " + lotteria);
            righe.AddRange(piede);
            righe.Add(Training ? "*** TRAINING: NON FISCALE ***" : string.Format("DOC. N. {0:0000}-{1:0000} {2:dd-MM-yyyy HH:mm} RT {3}", d.Chiusura, d.Numero, d.Data, Matricola));
            d.Testo = string.Join("\n", righe);
            Stampa(righe);
            if (!Training)
            {
                Giornale.Add(d);
                UltimoNumero = d.Numero;
                if (riferimento != null) riferimento.Stato = 3;
            }
            Pulisci();
            return d;
        }

        /// <summary>Drops the open receipt: what was printed of it ends with ANNULLATO and nothing is numbered.</summary>
        protected void AnnullaAperto()
        {
            if (righe != null) Carta.AddRange(righe.Concat(pagamenti).Concat(new[] { "*** DOCUMENTO ANNULLATO ***" }));
            Pulisci();
        }

        void Pulisci()
        {
            righe = null; reso = false; riferimento = null; lotteria = null;
            pagamenti.Clear(); piede.Clear();
        }

        protected void ApriGestionale()
        {
            if (righe != null || gestionale != null) throw new Errore(2, "DOCUMENTO GIA' APERTO");
            Pronta();
            gestionale = new List<string> { "DOCUMENTO GESTIONALE" };
        }

        protected void TestoGestionale(string testo) => (gestionale ?? throw new Errore(2, "NESSUN DOCUMENTO APERTO")).Add(testo);

        protected void ChiudiGestionale()
        {
            Stampa(gestionale ?? throw new Errore(2, "NESSUN DOCUMENTO APERTO"));
            gestionale = null;
        }

        Documento Trova(DateTime data, int chiusura, int numero, string matricola) =>
            matricola != null && matricola != Matricola ? null
            : Giornale.FirstOrDefault(d => d.Data.Date == data.Date && d.Chiusura == chiusura && d.Numero == numero);

        /// <summary>State of a document: 2 when it is not in this printer's journal, otherwise its Stato.</summary>
        protected int Verifica(DateTime data, int chiusura, int numero, string matricola) => Trova(data, chiusura, numero, matricola)?.Stato ?? 2;

        /// <summary>Voids a valid document of this printer with a void document of its own.</summary>
        protected void Annulla(DateTime data, int chiusura, int numero, string matricola)
        {
            if (righe != null || gestionale != null) throw new Errore(2, "DOCUMENTO GIA' APERTO");
            int stato = Verifica(data, chiusura, numero, matricola);
            if (stato != 1) throw new Errore(5, Motivi[stato]);
            var o = Trova(data, chiusura, numero, matricola);
            var d = new Documento { Data = DateTime.Now, Chiusura = Chiusure + 1, Numero = UltimoNumero + 1, Totale = o.Totale, Stato = 6 };
            d.Testo = string.Join("\n", "DOCUMENTO DI ANNULLO", string.Format("ANNULLAMENTO DEL DOC. {0:0000}-{1:0000} DEL {2:dd-MM-yyyy}", chiusura, numero, data),
                R("TOTALE ANNULLATO", o.Totale), string.Format("DOC. N. {0:0000}-{1:0000} {2:dd-MM-yyyy HH:mm} RT {3}", d.Chiusura, d.Numero, d.Data, Matricola));
            Stampa(new[] { d.Testo });
            Giornale.Add(d);
            UltimoNumero = d.Numero;
            o.Stato = 4;
        }

        IEnumerable<string> Totali()
        {
            var c = Giornale.Where(d => d.Chiusura == Chiusure + 1).ToList();
            return new[] { "DOCUMENTI " + c.Count, R("VENDITE", c.Where(d => d.Stato < 5).Sum(d => d.Totale)),
                R("RESI", c.Where(d => d.Stato == 5).Sum(d => d.Totale)), R("ANNULLI", c.Where(d => d.Stato == 6).Sum(d => d.Totale)) };
        }

        protected void ReportX() => Stampa(new[] { "LETTURA GIORNALIERA", "CHIUSURA N. " + (Chiusure + 1) + " IN CORSO" }.Concat(Totali()));

        /// <summary>Daily closure: the Z report, then the counters move to the next closure.</summary>
        protected void Chiusura(bool conReport)
        {
            if (righe != null || gestionale != null) throw new Errore(2, "DOCUMENTO APERTO");
            if (conReport) ReportX();
            Stampa(new[] { "CHIUSURA GIORNALIERA N. " + (Chiusure + 1) }.Concat(Totali()));
            Chiusure++;
            UltimoNumero = 0;
        }

        protected IEnumerable<Documento> PerData(DateTime dal, DateTime al) => Giornale.Where(d => d.Data.Date >= dal.Date && d.Data.Date <= al.Date);
        protected IEnumerable<Documento> PerNumero(DateTime data, int dal, int al) => Giornale.Where(d => d.Data.Date == data.Date && d.Numero >= dal && d.Numero <= al);
        protected static string TestoGiornale(IEnumerable<Documento> documenti) => string.Join("\n", documenti.Select(d => d.Testo));
        protected void StampaGiornale(IEnumerable<Documento> documenti) => Stampa(new[] { "STAMPA GIORNALE ELETTRONICO" }.Concat(documenti.Select(d => d.Testo)).ToList());
    }
}
