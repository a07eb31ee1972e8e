/*
 * Hosts a GaltaRa.VisFattura control on a shown form and drives it with small invoices written to
 * a vis-test temp folder. VisualizzaFattura places a copy of the invoice, carrying an
 * xml-stylesheet instruction that points at the copied stylesheet, in the CalbeRio temp folder. It
 * shows btnAllegato when the invoice has an attachment. A click writes the decoded attachment to
 * the temp path, except for a type the shell would run. CleanUp deletes the CalbeRio folder, so it
 * is called last.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Enterprise.Tests
{
    public class VisFatturaTests
    {
        /// <summary>
        /// {0} sits inside the body and receives an Allegati element, or nothing for the invoice
        /// without an attachment.
        /// </summary>
        const string Fattura = "<?xml version=\"1.0\"?><p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">"
            + "<FatturaElettronicaBody><DatiGenerali/>{0}</FatturaElettronicaBody></p:FatturaElettronica>";

        static string Scrivi(string nome, string testo)
        {
            var dir = Path.Combine(Path.GetTempPath(), "vis-test");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, nome), testo);
            return Path.Combine(dir, nome);
        }

        [Fact]
        public void VisualizzaFattura_MostraAllegatoELoScrive()
        {
            // An empty stylesheet is enough, since the test checks the copy and the processing
            // instruction, not a rendered page.
            var stile = Scrivi("stile.xsl", "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"/>");
            var conAllegato = Scrivi("conAllegato.xml", string.Format(Fattura,
                "<Allegati><NomeAttachment>nota.txt</NomeAttachment><Attachment>" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("ciao")) + "</Attachment></Allegati>"));
            var senzaAllegato = Scrivi("senzaAllegato.xml", string.Format(Fattura, ""));
            var eseguibile = Scrivi("eseguibile.xml", string.Format(Fattura,
                "<Allegati><NomeAttachment>programma.bat</NomeAttachment><Attachment>" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("@echo ciao")) + "</Attachment></Allegati>"));

            // The control is added to a shown form so that the button's Visible reflects its real
            // state.
            using (var form = new Form())
            {
                var vis = new GaltaRa.VisFattura();
                form.Controls.Add(vis);
                form.Show();
                // Find also searches nested controls, and Single requires exactly one button with
                // that name.
                var btnAllegato = (Button)vis.Controls.Find("btnAllegato", true).Single();
                var cartella = Path.Combine(Path.GetTempPath(), "CalbeRio");

                vis.VisualizzaFattura(conAllegato, stile);
                var copia = XDocument.Load(Path.Combine(cartella, "conAllegato.xml"));
                var pi = copia.Nodes().OfType<XProcessingInstruction>().Single();
                Assert.Equal("xml-stylesheet", pi.Target);
                Assert.Contains("href=\"stile.xsl\"", pi.Data);
                Assert.True(File.Exists(Path.Combine(cartella, "stile.xsl")));
                Assert.True(btnAllegato.Visible);

                // The shell's open step after the write cannot run here.
                File.Delete(Path.Combine(Path.GetTempPath(), "nota.txt"));
                // Exceptions are swallowed because the open step that follows the write fails
                // here.
                try { btnAllegato.PerformClick(); } catch (Exception) { }
                Assert.Equal("ciao", File.ReadAllText(Path.Combine(Path.GetTempPath(), "nota.txt")));

                // An attachment of a type that the shell would run is neither written nor opened.
                vis.VisualizzaFattura(eseguibile, stile);
                // Deleted first so that a file left by an earlier run cannot fail the check.
                File.Delete(Path.Combine(Path.GetTempPath(), "programma.bat"));
                try { btnAllegato.PerformClick(); } catch (Exception) { }
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "programma.bat")));

                vis.VisualizzaFattura(senzaAllegato, stile);
                // An invoice without Allegati hides the button shown for the previous invoice.
                Assert.False(btnAllegato.Visible);

                vis.CleanUp();
                Assert.False(Directory.Exists(cartella));
            }
        }
    }
}
