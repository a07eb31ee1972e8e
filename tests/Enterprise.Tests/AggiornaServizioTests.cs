/*
 * Runs the built AggiornaServizio.exe under Mono against a fresh install, update site and
 * registry, then checks the files, service states, log and output it leaves. Site and local files
 * get set last-write times, Prima two days back and Dopo an hour back, so which side is newer
 * decides each download. Site copies read "<name> 2.0" and local ones "1.0", which tells a
 * downloaded file from a kept one. Both the test's own sc.exe and net.exe calls and the updater
 * run through Mono(), so they share one registry, HOME and proxy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using StandIns;
using Xunit;

namespace Enterprise.Tests
{
    // Each test lays out its own Skiwork install (the updater in it, ServiceManager.exe beside it as net.exe and
    // sc.exe, a process named skiwork started from it), update site (https, its certificate trusted in the
    // updater's own HOME) and Mono registry, and runs the built updater.
    public class AggiornaServizioTests : IDisposable
    {
        /// <summary>
        /// Computed once for the class, so all tests compare against the same two instants: a site
        /// file at Dopo against a local one at Prima is newer.
        /// </summary>
        static readonly DateTime Prima = DateTime.UtcNow.AddDays(-2), Dopo = DateTime.UtcNow.AddHours(-1);
        static readonly string[] DllSkAzure = { "NorriDor.dll", "GaltaRa.dll", "Registra.bat", "RegistraControlli.bat", "AegisImplicitMail.dll",
            "ICSharpCode.SharpZipLib.dll", "BouncyCastle.Crypto.dll", "Essendex.dll", "GatewayApi.dll", "Newtonsoft.Json.dll" };
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, removed
        /// again in Dispose.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "aggiorna-" + Guid.NewGuid().ToString("N"));
        readonly string _inst, _sito;
        readonly UpdateSite _site;
        Process _skiwork;

        public AggiornaServizioTests()
        {
            _inst = Path.Combine(_dir, "Skiwork");
            _sito = Path.Combine(_dir, "sito", "Downloads", "Skiwork");
            // Windows ignores case: the updater names both Temp and temp, so the install has temp already.
            Directory.CreateDirectory(Path.Combine(_inst, "temp"));
            _site = new UpdateSite(Path.Combine(_dir, "sito"));
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, "AggiornaServizio.exe"), Path.Combine(_inst, "AggiornaServizio.exe"));
            foreach (var nome in new[] { "ServiceManager.exe", "net.exe", "sc.exe" })
                File.Copy(Path.Combine(bin, "ServiceManager.exe"), Path.Combine(_inst, nome));
            // A copy of sleep under the name skiwork gives a process by that name; Aggiorna starts
            // it for 300 seconds unless Dispose kills it first.
            File.Copy("/bin/sleep", Path.Combine(_inst, "skiwork"));
            Locale(@"SkiworkService/cloudupdate.dat", Dopo, "OK");
            Mono($"/usr/lib/mono/4.5/cert-sync.exe --quiet --user \"{_site.Certificato}\"");
        }

        public void Dispose()
        {
            if (_skiwork != null && !_skiwork.HasExited)
                _skiwork.Kill();
            // Also reached after a kill, so the folder is not deleted while skiwork still runs
            // from it.
            _skiwork?.WaitForExit();
            _site.Dispose();
            Directory.Delete(_dir, true);
        }

        (int Codice, string Uscita) Mono(string argomenti)
        {
            var psi = new ProcessStartInfo("mono", argomenti)
            {
                UseShellExecute = false, WorkingDirectory = _inst, RedirectStandardOutput = true, RedirectStandardError = true
            };
            // MONO_IOMAP lets Windows-style paths in any case resolve on a case-sensitive file
            // system.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Keeps the registry, and so every service created here, inside the test folder.
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(_dir, "registro");
            psi.EnvironmentVariables["HOME"] = Path.Combine(_dir, "home");
            psi.EnvironmentVariables["https_proxy"] = "http://127.0.0.1:" + _site.Porta;
            using (var p = Process.Start(psi))
            {
                // Both pipes are drained asynchronously before waiting; otherwise a child that
                // fills one pipe blocks and WaitForExit would hang.
                var uscita = p.StandardOutput.ReadToEndAsync();
                var errori = p.StandardError.ReadToEndAsync();
                // After two minutes the process is killed; the wait that follows lets ExitCode be
                // read after the kill.
                if (!p.WaitForExit(120000))
                    p.Kill();
                p.WaitForExit();
                return (p.ExitCode, uscita.Result + errori.Result);
            }
        }

        (int Codice, string Uscita) Aggiorna(bool conSkiwork = true)
        {
            if (conSkiwork)
                _skiwork = Process.Start(new ProcessStartInfo(Path.Combine(_inst, "skiwork"), "300") { UseShellExecute = false, WorkingDirectory = _inst });
            return Mono("AggiornaServizio.exe");
        }

        void Servizio(string nome, string imagePath, bool avviato)
        {
            // Quotes inside imagePath are escaped as \" so a quoted ImagePath, as Cliente returns,
            // arrives as one binpath argument.
            Mono($"sc.exe create \"{nome}\" binpath= \"{imagePath.Replace("\"", "\\\"")}\"");
            if (avviato)
                Mono($"net.exe start \"{nome}\"");
        }

        string Stato(string nome)
        {
            // The values file of the service key in Mono's registry under MONO_REGISTRY_PATH; null
            // means no key, as before create or after the service is deleted. Single throws when
            // the file holds no Status value or more than one.
            var valori = Path.Combine(_dir, "registro", "LocalMachine", "system", "currentcontrolset", "services", nome.ToLowerInvariant(), "values.xml");
            return File.Exists(valori) ? XDocument.Load(valori).Root.Elements().Single(e => (string)e.Attribute("name") == "Status").Value : null;
        }

        string Scrivi(string file, DateTime quando, string testo)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, testo);
            // Set after writing, since the write itself moves the time to now.
            File.SetLastWriteTimeUtc(file, quando);
            return file;
        }

        string Locale(string percorso, DateTime quando, string testo = "1.0") => Scrivi(Path.Combine(_inst, percorso), quando, testo);

        /// <summary>
        /// For example "SkiAgende/SkiAgendeControl.exe" is written with the text
        /// "SkiAgendeControl.exe 2.0".
        /// </summary>
        void Sito(string percorso, DateTime quando) => Scrivi(Path.Combine(_sito, percorso), quando, Path.GetFileName(percorso) + " 2.0");

        void SitoZip(string percorso, DateTime quando, params string[] voci)
        {
            var zip = Path.Combine(_sito, percorso);
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            using (var archivio = ZipFile.Open(zip, ZipArchiveMode.Create))
                foreach (var voce in voci)
                    using (var w = new StreamWriter(archivio.CreateEntry(voce).Open()))
                        w.Write(voce + " 2.0");
            // Only after the archive is closed, because closing writes the zip and would move its
            // time.
            File.SetLastWriteTimeUtc(zip, quando);
        }

        // A customer folder with its SkiworkService, as ImagePath names it.
        string Cliente(string nome, DateTime aggiornato)
        {
            // aggiornato is the time of cloudupdate.dat: the tests pass Prima when the site's
            // update zip at Dopo should count as newer, and a later time when it should not.
            var cartella = Path.Combine(_dir, nome);
            Scrivi(Path.Combine(cartella, "swdataserver.ini"), Prima, "[Server] " + nome);
            Scrivi(Path.Combine(cartella, "SkiworkService", "cloudupdate.dat"), aggiornato, "OK");
            // Returns the quoted exe path followed by -service, the form passed to sc.exe as
            // ImagePath.
            return "\"" + Scrivi(Path.Combine(cartella, "SkiworkService", "SkiworkService.exe"), Prima, "1.0") + "\" -service";
        }

        /// <summary>
        /// Ordinal order puts upper case first and '.' before letters: "Skiwork.Core.dll",
        /// "SkiworkService.exe", then "appsettings.json".
        /// </summary>
        static string[] Files(string cartella) => Directory.GetFiles(cartella).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        string Testo(string file) => File.ReadAllText(Path.Combine(_inst, file));

        [Fact]
        public void SenzaSkiwork_EsceSubito()
        {
            // The process lookup spans the whole machine, so a leftover skiwork from another test
            // would make the run not exit early.
            Assert.Empty(Process.GetProcessesByName("skiwork"));
            var (codice, uscita) = Aggiorna(conSkiwork: false);
            Assert.Equal(0, codice);
            Assert.Equal("", uscita);
            Assert.False(Directory.Exists(Path.Combine(_inst, "Temp")));
        }

        [Fact]
        public void NienteDiNuovoENessunServizio_FineSilenziosa()
        {
            // Every site file is older than its local counterpart, so the checks below fail if
            // anything was downloaded.
            foreach (var f in new[] { "SkAzure/NorriDor.dll", "SkAzure/SkiworkToService.zip", "SkiAgende/SkiAgendeControl.exe" })
                Sito(f, Prima);
            Locale("SkAzure/NorriDor.dll", Dopo);
            Locale("SkAzure/SkiworkToService/cloudupdate.dat", Dopo);
            Locale("SkiAgende/SkiAgendeControl.exe", Dopo);
            var (codice, uscita) = Aggiorna();
            Assert.Equal(0, codice);
            Assert.Equal("", uscita);
            Assert.False(File.Exists(Path.Combine(_inst, "SkDcsAgende.txt")));
            Assert.Equal("1.0", Testo("SkAzure/NorriDor.dll"));
        }

        [Fact]
        public void NessunServizioInstallato_PrimaInstallazione()
        {
            // Removing the reference file the constructor wrote makes the site's zip count as new.
            File.Delete(Path.Combine(_inst, "SkiworkService", "cloudupdate.dat"));
            SitoZip("SkiworkService/SkiworkService2022.zip", Dopo, "SkiworkService.exe", "Skiwork.Core.dll");
            Assert.Equal(0, Aggiorna().Codice);
            // Both zip entries come out beside a new cloudupdate.dat.
            Assert.Equal(new[] { "Skiwork.Core.dll", "SkiworkService.exe", "cloudupdate.dat" }, Files(Path.Combine(_inst, "SkiworkService")));
            Assert.Equal("SkiworkService.exe 2.0", Testo("SkiworkService/SkiworkService.exe"));
        }

        [Fact]
        public void SkiworkServicePiuNuovo_FermatoAggiornatoERiavviato()
        {
            var imagePath = Cliente("Cliente1", Prima);
            var cartella = Path.Combine(_dir, "Cliente1", "SkiworkService");
            // Not in the zip, so its absence in the listing below shows the folder was cleared
            // before extraction, while swdataserver.ini is kept.
            Scrivi(Path.Combine(cartella, "Obsoleto.dll"), Prima, "1.0");
            Servizio("SkiworkServiceCliente1", imagePath, avviato: true);
            SitoZip("SkiworkService/SkiworkServiceUpdate2022.zip", Dopo, "SkiworkService.exe", "Skiwork.Core.dll");
            Sito("SkiworkService/appsettings.json", Dopo);

            var (codice, uscita) = Aggiorna();
            Assert.Equal(0, codice);
            Assert.Equal(new[] { "Skiwork.Core.dll", "SkiworkService.exe", "appsettings.json", "cloudupdate.dat", "swdataserver.ini" }, Files(cartella));
            Assert.Equal("SkiworkService.exe 2.0", File.ReadAllText(Path.Combine(cartella, "SkiworkService.exe")));
            Assert.Equal("[Server] Cliente1", File.ReadAllText(Path.Combine(cartella, "swdataserver.ini")));
            Assert.Equal("appsettings.json 2.0", File.ReadAllText(Path.Combine(cartella, "appsettings.json")));
            Assert.Matches("Cliente1 service was stopped(.|\n)*Cliente1 service was started", uscita);
            Assert.Equal("Running", Stato("SkiworkServiceCliente1"));
            Assert.Contains($"Aggiornamento SkiworkService path: {Path.Combine(_dir, "Cliente1")} completato", Testo("SkDcsAgende.txt"));
        }

        // The update that can't be downloaded (here: written) leaves the service's files alone and starts it again.
        [Fact]
        public void SkiworkServiceNonScaricato_FileIntattiERiavviato()
        {
            var cartella = Path.Combine(_dir, "Cliente1", "SkiworkService");
            Servizio("SkiworkServiceCliente1", Cliente("Cliente1", Prima), avviato: true);
            SitoZip("SkiworkService/SkiworkServiceUpdate2022.zip", Dopo, "SkiworkService.exe");
            // A directory at the download target in temp makes writing the zip there fail.
            Directory.CreateDirectory(Path.Combine(_inst, "temp", "SkiworkServiceUpdate2022.zip"));
            Assert.Equal(0, Aggiorna().Codice);
            Assert.Equal("1.0", File.ReadAllText(Path.Combine(cartella, "SkiworkService.exe")));
            Assert.Equal("Running", Stato("SkiworkServiceCliente1"));
        }

        [Fact]
        public void SkiAgende_RimossoEControlloScaricato()
        {
            Servizio("SkiAgende", Path.Combine(_dir, "SkiAgende", "SkiAgende.exe"), avviato: true);
            Sito("SkiAgende/SkiAgendeControl.exe", Dopo);
            // Local copy at Prima against the site's at Dopo, so the control exe is downloaded.
            Locale("SkiAgende/SkiAgendeControl.exe", Prima);
            var (codice, uscita) = Aggiorna();
            Assert.Equal(0, codice);
            Assert.Matches("SkiAgende service was stopped(.|\n)*DeleteService SUCCESS", uscita);
            // Null: the service key is gone from the registry, not just stopped.
            Assert.Null(Stato("SkiAgende"));
            Assert.Equal("SkiAgendeControl.exe 2.0", Testo("SkiAgende/SkiAgendeControl.exe"));
            Assert.Contains("Rilevato SkiAgende, disinstallazione", Testo("SkDcsAgende.txt"));
        }

        [Fact]
        public void FirmaDigitalePiuNuova_SostituitaERiavviata()
        {
            var exe = Scrivi(Path.Combine(_dir, "Firma", "SkiworkSigServer.exe"), Prima, "1.0");
            Servizio("SkiworkSignatureService", "\"" + exe + "\"", avviato: true);
            Sito("DigitalSignature/SkiworkSigServer.exe", Dopo);
            var (codice, uscita) = Aggiorna();
            Assert.Equal(0, codice);
            Assert.Equal("SkiworkSigServer.exe 2.0", File.ReadAllText(exe));
            // The reference file is written beside the exe that ImagePath names.
            Assert.Equal("OK", File.ReadAllText(Path.Combine(_dir, "Firma", "cloudUpdate.dat")));
            Assert.Matches("SkiworkSignatureService service was stopped(.|\n)*SkiworkSignatureService service was started", uscita);
            Assert.Equal("Running", Stato("SkiworkSignatureService"));
        }

        // The .bat files run elevated through the Windows shell, which Mono lacks: the run ends there.
        [Fact]
        public void NorriDorPiuNuova_TieneLaVecchiaScaricaLeDllEsiFermaAlBat()
        {
            Locale("SkAzure/NorriDor.dll", Prima);
            foreach (var f in DllSkAzure)
                Sito("SkAzure/" + f, Dopo);
            var (codice, uscita) = Aggiorna();
            // A nonzero exit is expected because the elevated .bat run throws under Mono; the
            // files are checked as they stand at that point.
            Assert.NotEqual(0, codice);
            Assert.Matches(@"Win32Exception(.|\n)*StartElevatedProcess", uscita);
            // The previous library is kept under the _old name before the new one replaces it.
            Assert.Equal("1.0", Testo("SkAzure/NorriDor_old.dll"));
            Assert.All(DllSkAzure, f => Assert.Equal(f + " 2.0", Testo("SkAzure/" + f)));
        }

        [Fact]
        public void SkiworkToServicePiuNuovo_EstrattoEsiFermaAlBat()
        {
            Locale("SkAzure/SkiworkToService/Obsoleto.dll", Prima);
            SitoZip("SkAzure/SkiworkToService.zip", Dopo, "SkiworkToService.exe");
            Sito("SkAzure/Registra.bat", Dopo);
            var (codice, uscita) = Aggiorna();
            Assert.NotEqual(0, codice);
            Assert.Matches(@"Win32Exception(.|\n)*StartElevatedProcess", uscita);
            // Obsoleto.dll is gone: the folder holds only the zip's entry and the reference file.
            Assert.Equal(new[] { "SkiworkToService.exe", "cloudupdate.dat" }, Files(Path.Combine(_inst, "SkAzure", "SkiworkToService")));
            Assert.Equal("Registra.bat 2.0", Testo("SkAzure/Registra.bat"));
            Assert.Empty(Files(Path.Combine(_inst, "temp")));
        }

        // If-Modified-Since from the local reference file: only a newer file on the site is downloaded.
        [Theory]
        [InlineData(-2.0, true)]
        [InlineData(0.0, false)]
        [InlineData(1.0, false)]
        [InlineData(null, true)]
        public void SoloSeIlSitoEPiuNuovo_Scarica(double? oreLocale, bool scaricato)
        {
            // The site copy is at Dopo and the local copy at Dopo plus oreLocale hours: -2 is
            // older, so downloaded; 0 gives equal times and a 304; 1 is newer; null means no local
            // file, so downloaded.
            Sito("SkiAgende/SkiAgendeControl.exe", Dopo);
            if (oreLocale.HasValue)
                Locale("SkiAgende/SkiAgendeControl.exe", Dopo.AddHours(oreLocale.Value));
            Assert.Equal(0, Aggiorna().Codice);
            var locale = Path.Combine(_inst, "SkiAgende", "SkiAgendeControl.exe");
            Assert.Equal(scaricato, File.Exists(locale) && File.ReadAllText(locale) == "SkiAgendeControl.exe 2.0");
        }

        [Fact]
        public void AggiornamentoServizio_TieneAppsettings()
        {
            Servizio("SkiworkServiceCliente1", Cliente("Cliente1", Prima), avviato: false);
            // An existing appsettings.json at Prima must survive even though the site's copy at
            // Dopo is newer.
            var appsettings = Scrivi(Path.Combine(_dir, "Cliente1", "SkiworkService", "appsettings.json"), Prima, "{ \"Cliente\": 1 }");
            SitoZip("SkiworkService/SkiworkServiceUpdate2022.zip", Dopo, "SkiworkService.exe");
            Sito("SkiworkService/appsettings.json", Dopo);
            Assert.Equal(0, Aggiorna().Codice);
            Assert.Equal("{ \"Cliente\": 1 }", File.ReadAllText(appsettings));
        }

        // Running and current: left alone; stopped and current: started; stopped and older: not stopped, updated, started.
        [Fact]
        public void StatoServizi_AvviatiSoloSeFermi()
        {
            // A and B have reference files an hour after the zip, so they count as current; C at
            // Prima gets the update.
            Servizio("SkiworkServiceA", Cliente("ClienteA", Dopo.AddHours(1)), avviato: true);
            Servizio("SkiworkServiceB", Cliente("ClienteB", Dopo.AddHours(1)), avviato: false);
            Servizio("SkiworkServiceC", Cliente("ClienteC", Prima), avviato: false);
            var firma = Scrivi(Path.Combine(_dir, "Firma", "SkiworkSigServer.exe"), Prima, "1.0");
            // A reference file newer than the site's exe keeps the signature server at "1.0", yet
            // the stopped service is still started.
            Scrivi(Path.Combine(_dir, "Firma", "cloudUpdate.dat"), Dopo.AddHours(1), "OK");
            Servizio("SkiworkSignatureService", firma, avviato: false);
            SitoZip("SkiworkService/SkiworkServiceUpdate2022.zip", Dopo, "SkiworkService.exe");
            Sito("DigitalSignature/SkiworkSigServer.exe", Dopo);

            var (codice, uscita) = Aggiorna();
            Assert.Equal(0, codice);
            Assert.DoesNotContain("SkiworkServiceA service", uscita);
            // No line containing "arresto" in the log shows that no service was stopped, not even
            // the older C.
            Assert.DoesNotContain("arresto", Testo("SkDcsAgende.txt"));
            Assert.Equal("SkiworkService.exe 2.0", File.ReadAllText(Path.Combine(_dir, "ClienteC", "SkiworkService", "SkiworkService.exe")));
            Assert.Equal("1.0", File.ReadAllText(firma));
            Assert.All(new[] { "SkiworkServiceA", "SkiworkServiceB", "SkiworkServiceC", "SkiworkSignatureService" }, s => Assert.Equal("Running", Stato(s)));
        }
    }
}
