/*
 * Updates components that sit beside a running skiwork process. It first finds that process's
 * folder. For each component it sends a HEAD request asking whether the remote file is newer than
 * a local reference file, and only what changed is downloaded, unpacked, re-registered or
 * restarted. Main runs the blocks in a fixed order, using the shared HttpClient, the folder found
 * by PercorsoSkiwork, and ServiceMgr to stop, start and remove Windows services. Zip-based
 * components keep a cloudupdate.dat marker whose write time is refreshed after each install and
 * compared against on the next run. Progress and download failures go to LogMgr.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.ServiceProcess;
using System.Threading.Tasks;
using AggiornaServizio.Service;
using Microsoft.Win32;

namespace AggiornaServizio
{
    class Program
    {
        private const string _skAzurePath = "SkAzure";
        private const string _skiAgendePath = "SkiAgende";
        private const string _skiworkServicePath = "SkiworkService";
        /// <summary>
        /// Shared by NecessarioAggiornare and DownloadFile and created in Main, so neither may run
        /// before that; every URL they receive is relative to its BaseAddress.
        /// </summary>
        private static HttpClient _client;
        /// <summary>
        /// Each read calls PercorsoSkiwork again and enumerates processes; nothing is cached, so
        /// the value becomes "" once skiwork is no longer running in this session.
        /// </summary>
        private static string _skiworkPath
        {
            get => PercorsoSkiwork();
        }

        static async Task Main(string[] args)
        {
            var stopWatch = Stopwatch.StartNew();
            // Without a running skiwork in this session there is no folder to update, so the
            // program ends before logging is set up.
            if (string.IsNullOrEmpty(_skiworkPath))
            {
                return;
            }
            // Must come before any ScriviLog call, because the log path is built from this folder.
            LogMgr.Init(_skiworkPath);

            _client = new HttpClient();
            _client.BaseAddress = new Uri("https://www.torroria.example/Downloads/Skiwork/");
            // Creates the folders that later downloads write into; FileStream does not create
            // missing directories.
            CheckFolders();

            #region SkAzure
            // The local NorriDor.dll's write time is the reference; a 200 answer means the server
            // copy is newer or the local file is missing.
            if (await NecessarioAggiornare($"SkAzure/NorriDor.dll", $"{_skiworkPath}\\{_skAzurePath}\\NorriDor.dll"))
            {
                Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Aggiornamento NorriDor & Dll");
                // The current DLL is renamed to NorriDor_old.dll so a failed download can be
                // rolled back; errors here, such as a missing or locked DLL, are ignored.
                try
                {
                    if (File.Exists(_skiworkPath + $@"\{_skAzurePath}\NorriDor_old.dll"))
                        File.Delete(_skiworkPath + $@"\{_skAzurePath}\NorriDor_old.dll");
                    System.IO.File.Move(_skiworkPath + $@"\{_skAzurePath}\NorriDor.dll", _skiworkPath + $@"\{_skAzurePath}\NorriDor_old.dll");
                }
                catch (Exception) { }
                // If the download fails, the old copy is copied back over whatever DownloadFile
                // left in place, if anything.
                if (!await DownloadFile($"SkAzure/NorriDor.dll", $@"{_skiworkPath}\{_skAzurePath}\NorriDor.dll") && File.Exists(_skiworkPath + $@"\{_skAzurePath}\NorriDor_old.dll"))
                    File.Copy(_skiworkPath + $@"\{_skAzurePath}\NorriDor_old.dll", _skiworkPath + $@"\{_skAzurePath}\NorriDor.dll", true);
                // The remaining files are fetched only when NorriDor.dll changed, and their
                // download results are not checked.
                await DownloadFile($"SkAzure/GaltaRa.dll", $@"{_skiworkPath}\{_skAzurePath}\GaltaRa.dll");
                await DownloadFile($"SkAzure/Registra.bat", $@"{_skiworkPath}\{_skAzurePath}\Registra.bat");
                await DownloadFile($"SkAzure/RegistraControlli.bat", $@"{_skiworkPath}\{_skAzurePath}\RegistraControlli.bat");
                await DownloadFile($"SkAzure/AegisImplicitMail.dll", $@"{_skiworkPath}\{_skAzurePath}\AegisImplicitMail.dll");
                await DownloadFile($"SkAzure/ICSharpCode.SharpZipLib.dll", $@"{_skiworkPath}\{_skAzurePath}\ICSharpCode.SharpZipLib.dll");
                await DownloadFile($"SkAzure/BouncyCastle.Crypto.dll", $@"{_skiworkPath}\{_skAzurePath}\BouncyCastle.Crypto.dll");
                await DownloadFile($"SkAzure/Essendex.dll", $@"{_skiworkPath}\{_skAzurePath}\Essendex.dll");
                await DownloadFile($"SkAzure/GatewayApi.dll", $@"{_skiworkPath}\{_skAzurePath}\GatewayApi.dll");
                await DownloadFile($"SkAzure/Newtonsoft.Json.dll", $@"{_skiworkPath}\{_skAzurePath}\Newtonsoft.Json.dll");
                // Both scripts run one after another, each waited for, after all files are in
                // place.
                StartElevatedProcess($@"{_skiworkPath}\{_skAzurePath}\registra.bat", null);
                StartElevatedProcess($@"{_skiworkPath}\{_skAzurePath}\registraControlli.bat", null);
            }
            // Runs after the block above, so a freshly downloaded SharpZipLib is the one copied
            // next to this program.
            CheckSharpZip();

            // cloudupdate.dat is only a marker: its write time stands for the installed
            // SkiworkToService version.
            var filePath = $@"{_skiworkPath}\{_skAzurePath}\SkiworkToService\cloudupdate.dat";
            if (await NecessarioAggiornare($"SkAzure/SkiworkToService.zip", filePath))
            {
                Service.LogMgr.ScriviLog("[INFO] - Aggiornamento SkiworkToService");
                var zipDest = _skiworkPath + $@"\temp\SkiworkToService.zip";
                // The zip goes to the temp folder first, so installed files are removed only after
                // a download has succeeded.
                if (await DownloadFile("SkAzure/SkiworkToService.zip", zipDest))
                {
                    // Only files at the top of the folder are deleted, the marker included, before
                    // the zip contents are extracted there.
                    DeleteAllFiles(Path.GetDirectoryName(filePath));
                    ZipFile.ExtractToDirectory(zipDest, Path.GetDirectoryName(filePath));
                    File.Delete(zipDest);
                    // Rewriting the marker after extraction sets its write time to now, so the
                    // next run's If-Modified-Since asks only for versions published later.
                    File.WriteAllText($@"{Path.GetDirectoryName(filePath)}\cloudupdate.dat", "OK");
                    await DownloadFile($"SkAzure/Registra.bat", $@"{_skiworkPath}\{_skAzurePath}\Registra.bat");
                    StartElevatedProcess($@"{_skiworkPath}\{_skAzurePath}\Registra.bat", null);
                }
            }
            #endregion SkAzure

            #region SkiAgende
            // Any installed SkiAgende service is stopped and removed on every run; below, only the
            // control executable is kept up to date.
            if (Service.ServiceMgr.GetInfoServizio(_skiAgendePath) != null)
            {
                Service.LogMgr.ScriviLog($"[INFO] - Rilevato {_skiAgendePath}, disinstallazione");
                Service.ServiceMgr.StopServizio(_skiAgendePath);
                Service.ServiceMgr.DisinstallaServizio(_skiAgendePath);
            }
            if (await NecessarioAggiornare($"{_skiAgendePath}/SkiAgendeControl.exe", $@"{_skiworkPath}\{_skiAgendePath}\SkiAgendeControl.exe"))
            {
                Service.LogMgr.ScriviLog("[INFO] - Aggiornamento SkiAgendeControl");
                await DownloadFile($"{_skiAgendePath}/SkiAgendeControl.exe", $@"{_skiworkPath}\{_skiAgendePath}\SkiAgendeControl.exe");
            }
            #endregion SkiAgende

            #region SkiworkService
            // Each entry's CartellaServizio is the parent of the folder holding the service
            // executable; see GetServiziInstallati.
            var serviziInstallati = ServiceMgr.GetServiziInstallati();
            foreach (var servizio in serviziInstallati)
            {
                // Every installed service compares the same remote zip against its own marker, so
                // each folder is updated on its own schedule.
                if (await NecessarioAggiornare($"{_skiworkServicePath}/SkiworkServiceUpdate2022.zip", $@"{servizio.CartellaServizio}\{_skiworkServicePath}\cloudupdate.dat"))
                {
                    Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Aggiornamento {_skiworkServicePath} path: {servizio.CartellaServizio}");

                    // Status holds ServiceControllerStatus text such as "Running", so the
                    // lowercase test matches it.
                    if (servizio.Status.ToLowerInvariant().Contains("running"))
                    {
                        Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Servizio in esecuzione, arresto in corso");
                        ServiceMgr.StopServizio(servizio.NomeServizio);
                    }

                    Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Inizio download aggiornamento");
                    var zipDest = _skiworkPath + $@"\temp\SkiworkServiceUpdate2022.zip";
                    // On a failed download nothing has been deleted yet, so the service is started
                    // again and this folder is skipped.
                    if (!await DownloadFile($@"{_skiworkServicePath}/SkiworkServiceUpdate2022.zip", zipDest))
                    {
                        ServiceMgr.StartServizio(servizio.NomeServizio);
                        continue;
                    }
                    Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Eliminazione files obsoleti da {servizio.CartellaServizio}\\{_skiworkServicePath}");
                    // appsettings.json survives the cleanup; a copy is fetched below only when
                    // none exists after extraction.
                    DeleteAllFiles($@"{servizio.CartellaServizio}\{_skiworkServicePath}", new List<string>() { "appsettings.json" });
                    Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Estrazione nuovi files da {zipDest} a {servizio.CartellaServizio}\\{_skiworkServicePath}");
                    ZipFile.ExtractToDirectory(zipDest, $@"{servizio.CartellaServizio}\{_skiworkServicePath}");

                    File.WriteAllText($@"{servizio.CartellaServizio}\{_skiworkServicePath}\cloudupdate.dat", "OK");

                    Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - ripristino swdataserver da {servizio.CartellaServizio} a {servizio.CartellaServizio}\\{_skiworkServicePath}");
                    // swdataserver.ini is copied from the service root, one level above
                    // SkiworkService, into the freshly emptied folder.
                    File.Copy($@"{servizio.CartellaServizio}\swdataserver.ini", $@"{servizio.CartellaServizio}\{_skiworkServicePath}\swdataserver.ini");

                    if (!File.Exists($@"{servizio.CartellaServizio}\{_skiworkServicePath}\appsettings.json"))
                    {
                        Service.LogMgr.ScriviLog($"[INFO] - appsettings.josn assente in {servizio.CartellaServizio}. Downloading");
                        await DownloadFile($"{_skiworkServicePath}/appsettings.json", $@"{servizio.CartellaServizio}\{_skiworkServicePath}\appsettings.json");
                    }

                    Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Riavvio servizio in {servizio.CartellaServizio}...");
                    ServiceMgr.StartServizio(servizio.NomeServizio);
                    Service.LogMgr.ScriviLog($"[INFO] {stopWatch.Elapsed.TotalSeconds} - Aggiornamento {_skiworkServicePath} path: {servizio.CartellaServizio} completato");
                }
                else if(servizio.Status.ToLowerInvariant() == "stopped")
                {
                    // A service found stopped is started even when no update is due.
                    ServiceMgr.StartServizio(servizio.NomeServizio); 
                }
            }

            // With no SkiworkService installed and no marker in the skiwork folder, the full
            // package SkiworkService2022.zip, not the update zip, is unpacked there instead. Once
            // its marker exists, this block is skipped on later runs.
            if(!serviziInstallati.Any() && !File.Exists($@"{_skiworkPath}\{_skiworkServicePath}\cloudupdate.dat")) {
                var zipDest = _skiworkPath + $@"\temp\SkiworkServiceUpdate2022.zip";
                if (await DownloadFile($@"{_skiworkServicePath}/SkiworkService2022.zip", zipDest))
                {
                    DeleteAllFiles($@"{_skiworkPath}\{_skiworkServicePath}");
                    ZipFile.ExtractToDirectory(zipDest, $@"{_skiworkPath}\{_skiworkServicePath}");
                    File.WriteAllText($@"{_skiworkPath}\{_skiworkServicePath}\cloudupdate.dat", "OK");
                }
            }
            #endregion SkiworkService

            #region SkiworkDigitalSignature
            // GetInfoServizio matches the name ignoring case, while GetPathServizio below needs
            // the exact case.
            var digitalSignatureService = ServiceMgr.GetInfoServizio("SkiworkSignatureService");
            if (digitalSignatureService != null)
            {
                var digitalSignaturePath = ServiceMgr.GetPathServizio("SkiworkSignatureService");
                // Here the marker sits next to the service executable, and the remote executable
                // itself is the file compared.
                if (await NecessarioAggiornare("DigitalSignature/SkiworkSigServer.exe", Path.GetDirectoryName(digitalSignaturePath) + "\\cloudUpdate.dat"))
                {
                    Service.LogMgr.ScriviLog("[INFO] - Aggiornamento DigitalSignature");
                    Service.ServiceMgr.StopServizio("SkiworkSignatureService");
                    // The marker is refreshed only after a successful download, so a failed one is
                    // retried on the next run; the service is restarted either way.
                    if (await DownloadFile("DigitalSignature/SkiworkSigServer.exe", $@"{Path.GetDirectoryName(digitalSignaturePath)}\SkiworkSigServer.exe"))
                        try
                        {
                            File.WriteAllText(Path.GetDirectoryName(digitalSignaturePath) + "\\cloudUpdate.dat", "OK");
                        }
                        catch (Exception)
                        {
                            Service.LogMgr.ScriviLog("[ERR] - Impossibile scrivere il file cloudUpdate su digitalSignature, path: " + Path.GetDirectoryName(digitalSignaturePath) + "\\cloudUpdate.dat");
                        }
                    Service.ServiceMgr.StartServizio("SkiworkSignatureService");
                }
                else if (digitalSignatureService.Status == ServiceControllerStatus.Stopped)
                {
                    ServiceMgr.StartServizio("SkiworkSignatureService");
                }
            }
            #endregion SkiworkDigitalSignature
        }

        /// <summary>
        /// Returns the executable folder of the first process named skiwork in this program's
        /// session, or "" when there is none.
        /// </summary>
        private static string PercorsoSkiwork()
        {
            var p = Process.GetProcessesByName("skiwork");
            var currentSessionID = Process.GetCurrentProcess().SessionId;
            if (p.Length > 0)
            {
                //discriminante: sessione utente
                p = p.Where(x => x.SessionId == currentSessionID).ToArray();
                if (p.Any())
                {
                    return Path.GetDirectoryName(p[0].MainModule.FileName);
                }
            }
            return "";
        }

        /// <summary>
        /// Deletes the files directly in path, leaving subfolders alone, and keeps any file whose
        /// lowercased name is in exceptions; for example, a file named "AppSettings.json" is kept
        /// for the entry "appsettings.json". A file that cannot be deleted, such as one still
        /// locked by a stopping service, is retried every 2 seconds. Once more than 120 seconds
        /// have passed since that file's first attempt, the last exception is rethrown to the
        /// caller.
        /// </summary>
        private static void DeleteAllFiles(string path, List<string> exceptions = null)
        {
            if (exceptions == null)
                exceptions = new List<string>();
            exceptions.ForEach(x => x = x.ToLower());

            Array.ForEach(Directory.GetFiles(path), p =>
            {
                if (!exceptions.Contains(Path.GetFileName(p).ToLower()))
                {
                    var timeout = 120;
                    var span = TimeSpan.FromSeconds(timeout);
                    var time = DateTime.Now;
                    while (true)
                    {
                        try
                        {
                            File.Delete(p);
                            break;
                        }
                        catch (Exception)
                        {
                            // The clock restarts for each file, so several locked files can each
                            // wait about two minutes.
                            if (DateTime.Now - time > span) throw;
                            Task.Delay(2000).Wait();
                            timeout++;
                        }
                    }
                }

            });
        }

        /// <summary>
        /// Sends a HEAD request with If-Modified-Since set to the reference file's write time and
        /// returns true only on 200; a 304 Not Modified or any other status means no update. A
        /// missing reference file yields a very early write time, so the server reports the remote
        /// file as newer. Network errors are not caught here and propagate to Main.
        /// </summary>
        private static async Task<bool> NecessarioAggiornare(string url, string refFilePath)
        {
            var msg = new HttpRequestMessage(HttpMethod.Head, url);
            msg.Headers.IfModifiedSince = File.GetLastWriteTime(refFilePath);
            var response = await _client.SendAsync(msg);
            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Streams url into filePath, and on any error logs it and returns false. The response is
        /// opened before the file, so a failed request leaves an existing file untouched, while a
        /// failure mid-copy leaves a truncated one.
        /// </summary>
        private static async Task<bool> DownloadFile(string url, string filePath)
        {
            try
            {
                using (var fileStream = await _client.GetStreamAsync(url))
                using (FileStream updFile = new FileStream(filePath, FileMode.Create))
                {
                    await fileStream.CopyToAsync(updFile);
                }
            }
            catch (Exception ex)
            {
                Service.LogMgr.ScriviLog("Impossibile scaricare il file '" + url + "'\r\nErrore: " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs fileName and blocks until it exits. On Windows versions whose major version number
        /// is above 5, it asks for elevation through the runas verb. The exit code is not read.
        /// </summary>
        private static void StartElevatedProcess(string fileName, string args)
        {
            var startInfo = new ProcessStartInfo { FileName = fileName };
            if (!string.IsNullOrEmpty(args))
                startInfo.Arguments = args;
            if (Environment.OSVersion.Version.Major > 5)
            {
                startInfo.Verb = "runas";
            }
            var p = new Process { StartInfo = startInfo };
            p.Start();
            p.WaitForExit();
        }

        /// <summary>
        /// Creates the Temp folder and each component folder that Main writes into, when missing.
        /// </summary>
        private static void CheckFolders()
        {
            if (!Directory.Exists(_skiworkPath + @"\Temp"))
                Directory.CreateDirectory(_skiworkPath + @"\Temp");
            if (!Directory.Exists(_skiworkPath + $@"\{_skAzurePath}"))
                Directory.CreateDirectory(_skiworkPath + $@"\{_skAzurePath}");
            if (!Directory.Exists(_skiworkPath + $@"\{_skAzurePath}\SkiworkToService"))
                Directory.CreateDirectory(_skiworkPath + $@"\{_skAzurePath}\SkiworkToService");
            if (!Directory.Exists(_skiworkPath + $@"\{_skAzurePath}\STSProxy"))
                Directory.CreateDirectory(_skiworkPath + $@"\{_skAzurePath}\STSProxy");
            if (!Directory.Exists(_skiworkPath + $@"\{_skiAgendePath}"))
                Directory.CreateDirectory(_skiworkPath + $@"\{_skiAgendePath}");
            if (!Directory.Exists(_skiworkPath + $@"\{_skiworkServicePath}"))
                Directory.CreateDirectory(_skiworkPath + $@"\{_skiworkServicePath}");
        }

        /// <summary>
        /// Copies SharpZipLib from the _skAzurePath folder next to the running assembly when it is
        /// absent there; copy failures, such as a source that does not exist yet, are ignored.
        /// </summary>
        private static void CheckSharpZip()
        {
            var currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (!File.Exists(currentPath + @"\ICSharpCode.SharpZipLib.dll"))
                try
                {
                    File.Copy(_skiworkPath + $@"\{_skAzurePath}\ICSharpCode.SharpZipLib.dll", currentPath + @"\ICSharpCode.SharpZipLib.dll");
                }
                catch (Exception) { }
        }
    }
}
