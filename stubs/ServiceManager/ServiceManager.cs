// Stands in for the Windows service manager where the build is not Windows: System.ServiceProcess's
// ServiceController and ServiceControllerStatus with the members the updater calls, and, copied as net.exe
// and sc.exe into the working directory, `net start|stop <name>` and `sc create <name> binpath= <path>|delete <name>`.
// A service is the key HKLM\SYSTEM\CurrentControlSet\Services\<name> of Mono's registry (its folder is
// MONO_REGISTRY_PATH): ImagePath, Status, and ServiceName, since Mono keeps key names in lower case.
using System.Linq;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    /// <summary>
    /// Only three members of the real ServiceControllerStatus are here, with the same values;
    /// StartPending, Paused and the other pending states are missing, so a registry Status holding
    /// one of their names makes Refresh throw.
    /// </summary>
    public enum ServiceControllerStatus { Stopped = 1, StopPending = 3, Running = 4 }

    public class ServiceController
    {
        internal const string Servizi = @"SYSTEM\CurrentControlSet\Services";

        /// <summary>
        /// Unlike the public ServiceController, which has a public constructor taking a service
        /// name, this one is private, so instances come only from GetServices, each with its status
        /// read once on creation.
        /// </summary>
        ServiceController(string nome) { ServiceName = nome; Refresh(); }

        public string ServiceName { get; }
        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            using (var servizi = Registry.LocalMachine.OpenSubKey(Servizi))
                return servizi == null ? new ServiceController[0] : servizi.GetSubKeyNames()
                    .Select(n => { using (var k = servizi.OpenSubKey(n)) return new ServiceController((string)k.GetValue("ServiceName")); })
                    .ToArray();
        }

        public void Refresh()
        {
            using (var k = Registry.LocalMachine.OpenSubKey(Servizi + "\\" + ServiceName))
                Status = (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), (string)k.GetValue("Status"));
        }
    }

    static class Comandi
    {
        const string Uso = "uso: net start|stop NOME, sc create NOME binpath= PERCORSO|delete NOME";

        static int Main(string[] a)
        {
            if (a.Length < 2)
                return Esito(1, Uso);
            var verbo = a[0].ToLowerInvariant();
            var chiave = ServiceController.Servizi + "\\" + a[1];
            using (var k = Registry.LocalMachine.OpenSubKey(chiave, true))
            {
                if (k == null && verbo != "create")
                    return Esito(1060, "[SC] OpenService FAILED 1060: The specified service does not exist as an installed service.");
                var stato = (string)k?.GetValue("Status");
                switch (verbo)
                {
                    case "create" when k != null:
                        return Esito(1073, "[SC] CreateService FAILED 1073: The specified service already exists.");
                    case "create":
                        using (var nuova = Registry.LocalMachine.CreateSubKey(chiave))
                        {
                            var bin = Array.FindIndex(a, x => x.Equals("binpath=", StringComparison.OrdinalIgnoreCase)) + 1;
                            nuova.SetValue("ServiceName", a[1]);
                            nuova.SetValue("ImagePath", bin > 2 && bin < a.Length ? a[bin] : "");
                            nuova.SetValue("Status", "Stopped");
                        }
                        return Esito(0, "[SC] CreateService SUCCESS");
                    case "delete":
                        Registry.LocalMachine.DeleteSubKeyTree(chiave);
                        return Esito(0, "[SC] DeleteService SUCCESS");
                    case "start" when stato == "Stopped":
                        k.SetValue("Status", "Running");
                        return Esito(0, $"The {a[1]} service was started successfully.");
                    case "start":
                        return Esito(2, "The requested service has already been started.");
                    case "stop" when stato == "Running":
                        k.SetValue("Status", "Stopped");
                        return Esito(0, $"The {a[1]} service was stopped successfully.");
                    case "stop":
                        return Esito(2, $"The {a[1]} service is not started.");
                    default:
                        return Esito(1, Uso);
                }
            }
        }

        static int Esito(int codice, string testo)
        {
            Console.WriteLine(testo);
            return codice;
        }
    }
}
