/*
 * Reads and controls Windows services for the updater. Services are found through
 * ServiceController, and their executable paths are read from the ImagePath values under the
 * registry's Services key. State is changed by running sc.exe or net.exe with the runas verb and
 * waiting for them to exit. The control methods report success as a bool instead of throwing,
 * while the lookups return null or "" for a missing service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using AggiornaServizio.Models;
using Microsoft.Win32;

namespace AggiornaServizio.Service
{
    public static class ServiceMgr
    {
        /// <summary>
        /// Lists services whose name contains "SkiworkService" (case-sensitive), each with the
        /// folder two levels above its executable and its status text. For a quoted ImagePath
        /// "C:\S\bin\a.exe", the closing quote is at index 15, so Substring(1, 14) gives
        /// C:\S\bin\a.exe; its directory is C:\S\bin, and CartellaServizio is C:\S. Returns an
        /// empty list when the Services key cannot be opened.
        /// </summary>
        public static List<ServiceData> GetServiziInstallati()
        {
            var services = ServiceController.GetServices().Where(x => x.ServiceName.Contains("SkiworkService"));
            var serviceSubKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services");
            if (serviceSubKey == null)
                return new List<ServiceData>();
            var ret = new List<ServiceData>();
            foreach (var service in services)
            {
                string imagePath;
                using (var chiave = serviceSubKey.OpenSubKey(service.ServiceName))
                    imagePath = chiave.GetValue("ImagePath").ToString();
                // Searching from index 1 skips the opening quote; a value with no quote after its
                // first character is kept as it is.
                if (imagePath.IndexOf('"', 1) > 0)
                {
                    imagePath = imagePath.Substring(1, imagePath.IndexOf('"', 1) - 1);
                }
                ret.Add(new ServiceData
                {
                    NomeServizio = service.ServiceName,
                    CartellaServizio = Directory.GetParent(Path.GetDirectoryName(imagePath)).ToString(),
                    Status = service.Status.ToString()
                });
            }
            serviceSubKey.Close();
            return ret;
        }

        /// <summary>
        /// Returns the controller whose name equals serviceName ignoring case, or null when none
        /// does; Main treats null as not installed.
        /// </summary>
        public static ServiceController GetInfoServizio(string serviceName)
        {
            var services = ServiceController.GetServices();
            ServiceController svc = null;
            try
            {
                svc = Array.Find(services, x => x.ServiceName.ToLower() == serviceName.ToLower());
            }
            catch (Exception) { }
            return svc;
        }

        /// <summary>
        /// Finds the service by exact, case-sensitive name and returns its ImagePath with the
        /// surrounding quotes stripped, as in GetServiziInstallati, or "" when the service is not
        /// found.
        /// </summary>
        public static string GetPathServizio(string serviceName)
        {
            var svc = ServiceController.GetServices().FirstOrDefault(x => x.ServiceName == serviceName);
            if (svc != null)
            {
                string imagePath;
                using (var servizi = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services"))
                using (var chiave = servizi.OpenSubKey(svc.ServiceName))
                    imagePath = chiave.GetValue("ImagePath").ToString();
                if (imagePath.IndexOf('"', 1) > 0)
                {
                    imagePath = imagePath.Substring(1, imagePath.IndexOf('"', 1) - 1);
                }
                return imagePath;
            }
            return "";
        }

        /// <summary>
        /// Creates an auto-start service with sc.exe, elevated and waited for; returns false on a
        /// nonzero exit code or any exception. sc expects a space after each "name=" option.
        /// </summary>
        public static bool InstallaServizio(string fullPath, string serviceName, bool isSubService = true)
        {
            try
            {
                var p = new ProcessStartInfo();
                p.FileName = "sc.exe";
                if (isSubService)
                {
                    // For serviceName "SkiworkServiceABC", the display name ends in "ABC" because
                    // the first 14 characters are cut; a shorter name throws, and the method
                    // returns false.
                    p.Arguments = $"create \"{serviceName}\" binpath= \"{fullPath}\" displayname= \"Skiwork Cloud Services - {serviceName.Substring(14, serviceName.Length - 14)}\" start= auto";
                }
                else
                {
                    p.Arguments = $"create \"{serviceName}\" binpath= \"{fullPath}\" displayname= \"SkiAgende\" start= auto";
                }
                p.UseShellExecute = true;
                p.Verb = "runas";
                using (var process = Process.Start(p))
                {
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Deletes the service registration with sc.exe delete, using the same elevation and result
        /// rules as InstallaServizio.
        /// </summary>
        public static bool DisinstallaServizio(string serviceName)
        {
            try
            {
                var p = new ProcessStartInfo();
                p.FileName = "sc.exe";
                p.Arguments = "delete \"" + serviceName + "\"";
                p.UseShellExecute = true;
                p.Verb = "runas";
                using (var process = Process.Start(p))
                {
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts the service with net start, elevated and waited for; returns false on a nonzero
        /// exit code or any exception.
        /// </summary>
        public static bool StartServizio(string serviceName)
        {
            try
            {
                var p = new ProcessStartInfo();
                p.FileName = "net.exe";
                p.Arguments = $"start \"{serviceName}\"";
                p.UseShellExecute = true;
                p.Verb = "runas";
                using (var process = Process.Start(p))
                {
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs net stop, then, if the service is still StopPending, polls it every 5 seconds for
        /// up to 180 seconds.
        /// </summary>
        public static bool StopServizio(string serviceName)
        {
            try
            {
                var p = new ProcessStartInfo();
                p.FileName = "net.exe";
                p.Arguments = $"stop \"{serviceName}\"";
                p.UseShellExecute = true;
                p.Verb = "runas";
                int esito;
                using (var process = Process.Start(p))
                {
                    process.WaitForExit();
                    esito = process.ExitCode;
                }
                var svcInfo = ServiceController.GetServices().FirstOrDefault(x => x.ServiceName == serviceName);
                if (svcInfo != null)
                {
                    svcInfo.Refresh();
                    if (svcInfo.Status == ServiceControllerStatus.StopPending)
                    {
                        var timeout = Stopwatch.StartNew();
                        while (timeout.Elapsed.TotalSeconds < 180)
                        {
                            Thread.Sleep(TimeSpan.FromSeconds(5));
                            svcInfo.Refresh();
                            if (svcInfo.Status == ServiceControllerStatus.Stopped)
                                break;
                        }
                    }
                }
                // Returns false only when net stop failed and the service is not Stopped. A
                // nonzero exit with the service already Stopped still counts as success, while a
                // service that was not found with a nonzero exit counts as failure.
                if (esito != 0 && svcInfo?.Status != ServiceControllerStatus.Stopped)
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
