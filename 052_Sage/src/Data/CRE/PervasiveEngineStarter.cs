/*
 * Brings the local database engine up, or restarts it, and reports whether it answers. Start first
 * acts on installed Windows services that host the engine, waiting up to 30 seconds per stop or
 * start. Only when no such service exists does it find or launch the engine executable, whose
 * folder comes from the registry. Either way it then polls BTrieve.TryFindEngine until the engine
 * responds or the attempts run out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Win32;

namespace Sage.Data.CRE
{
    public class PervasiveEngineStarter
    {
        private const string pervasiveWGEServiceName = "psqlWGE";
        private const string localMachineSubKey = @"Software\Pervasive Software\Products\Pervasive.SQL Client\InstallInfo";
        private const string installDir = "InstallDir";
        private const string bin = "bin";
        private const string pervasiveProcessName = "w3dbsmgr.exe";
        private const string pervasiveProcessArgs = "-SRDE";
        private const string pervasiveProcessNameWithoutExtension = "w3dbsmgr";

        /// <summary>
        /// With restart false a running engine is left alone and only checked for a response; with
        /// restart true every matching service, or the found process, is stopped before being
        /// started again.
        /// </summary>
        public static bool Start(bool restart)
        {
            var services = ServiceController.GetServices();

            var foundEngine = false;

            foreach (var service in services)
            {
                // Every service whose name contains "Pervasive.SQL" or equals
                // pervasiveWGEServiceName counts, so several matches are each started or restarted
                // in turn.
                if (service.ServiceName.Contains("Pervasive.SQL") || service.ServiceName == pervasiveWGEServiceName)
                {
                    if (restart)
                    {
                        StopService(service);
                        StartService(service);
                    }
                    else if (service.Status != ServiceControllerStatus.Running)
                    {
                        StartService(service);
                    }
                    foundEngine = true;
                }
            }

            if (!foundEngine)
            {
                // Try to start as process as a last resort 
                var pervasiveProcess = new Process();
                // The placeholder Process is replaced by the first running w3dbsmgr process if one
                // exists; when it is running and restart is false, neither branch runs.
                var processRunning = PervasiveProcessRunning(ref pervasiveProcess);
                if (processRunning & restart)// found process & restart -> terminate and restart 
                {
                    pervasiveProcess.Kill();
                    pervasiveProcess.WaitForExit();
                    StartPervasiveProcess(ref pervasiveProcess);
                }
                else if (!processRunning) // process not running -> start
                {
                    StartPervasiveProcess(ref pervasiveProcess);
                }
            }

            // Wait for engine to respond, polling five times at half-second intervals 
            for (int i = 0; i < 5; i++)
            {
                // Any successful attempt returns true at once; five failures take about 2.5
                // seconds, since the sleep also follows the last attempt.
                var Status = BTrieve.TryFindEngine();
                if (Status)
                {
                    return true;
                }
                Thread.Sleep(500);
            }

            return false;
        }

        private static void StopService(ServiceController sc)
        {
            if (sc.Status != ServiceControllerStatus.Stopped)
            {
                sc.Stop();
            }
            // WaitForStatus throws a System.ServiceProcess.TimeoutException if the status is not
            // reached within 30 seconds, and nothing here catches it, so it leaves Start.
            sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
        }

        private static void StartService(ServiceController sc)
        {
            sc.Start();
            sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30));
        }

        private static void StartPervasiveProcess(ref Process pervasiveProcess)
        {
            var regKey = Registry.LocalMachine.OpenSubKey(localMachineSubKey, false);

            // If registry key does not exist, do nothing 
            if (regKey != null)
            {
                // For example, an InstallDir of C:\PSQL gives C:\PSQL\bin\w3dbsmgr.exe.
                var pervasiveProcessFullPath = Path.Combine(Path.Combine(regKey.GetValue(installDir).ToString(), bin), pervasiveProcessName);
                regKey.Close();
                // A launch failure is swallowed and leaves the caller's Process unchanged, so
                // Start still goes on to poll the engine.
                try
                {
                    var pervasiveProcessStart = new ProcessStartInfo(pervasiveProcessFullPath, pervasiveProcessArgs);
                    pervasiveProcess = Process.Start(pervasiveProcessStart);
                }
                catch (Exception)
                {
                }
            }
        }

        private static bool PervasiveProcessRunning(ref Process pervasiveProcess)
        {
            try
            {
                // GetProcessesByName matches names without the ".exe" extension; any failure
                // counts as not running.
                var processes = Process.GetProcessesByName(pervasiveProcessNameWithoutExtension);
                if ((processes != null) && (processes.Length > 0))
                {
                    pervasiveProcess = processes[0];
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }
    }
}
