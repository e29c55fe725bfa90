/*
 * Runs the program named by the first argument with an -a option that carries the quoted third
 * argument, and passes its exit code back as this process's exit code. On Windows NT 6 or later it
 * asks for elevation. Exit codes other than success or duplicate, and any exception, are written
 * to the event log. Code 7125 is returned as 125.
 */
using System;
using Sage.Diagnostics;
using System.Diagnostics;

namespace Sage.ELNETIA.PervasiveLicenseTool.exe
{
    internal class Program
    {
        const int CLILCADM_DUPLICATE               = 7112;
        const int CLILCADM_OK                      = 0;
        const int CLILADM_HASVALID_LICENSE         = 7125;
        private const string PERVASIVEKEYUNAVAILABLE = "unavailable";
        private const string PERVASIVEKEYNOTAPPLICABLE = "notapplicable";

        private static int Main(string[] args)
        {
            Process obj = new Process();
            int exitVal = 0;
            // With no arguments nothing runs and 0 is returned. An exception leaves exitVal at 0
            // unless the child has already exited.
            try
            {
                if (args.Length > 0)
                {
                    String appPath = args[0];
                    String pervasiveKey = args[2];
                    String strArguments = string.Format(" -a \"{0}\"", pervasiveKey);
                    String exePath = string.Format("\"{0}\"", appPath);

                    obj.StartInfo = new ProcessStartInfo(appPath, strArguments);
                    obj.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    obj.StartInfo.UseShellExecute = true;
                    obj.StartInfo.CreateNoWindow = true;
                    if (IsWinVistaOrHigher())
                    {
                        EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key ", DateTime.Now + " : inside vista or higher", MessageType.Information);
                        // The runas verb requests elevation, and it works only because
                        // UseShellExecute is set to true above.
                        obj.StartInfo.Verb = "runas";
                    }
                    obj.Start();
                    obj.WaitForExit();
                    exitVal = obj.ExitCode;

                    // Success and the duplicate code are both accepted, so only the remaining
                    // codes are logged.
                    if (obj.ExitCode != CLILCADM_OK && obj.ExitCode != CLILCADM_DUPLICATE)
                    {
                        EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key tool ", DateTime.Now + " : inside error exit code*********** " + obj.ExitCode, MessageType.Information);
                    }
                }
            }
            catch (Exception exception) {
                String internalMessage = exception.Message;
                EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key ", DateTime.Now + "  error message ********* " + internalMessage, MessageType.Information);
            }
            finally
            {
                // A child that exits with 7125 makes this process exit with 125. Every other code
                // passes through unchanged.
                if(exitVal == CLILADM_HASVALID_LICENSE)
                    exitVal = 125;
            }
            return exitVal;
        }

        private static bool IsWinVistaOrHigher()
        {
            OperatingSystem os = Environment.OSVersion;
            // The NT platform with a major version of 6 or more covers Vista and every later
            // release.
            return (os.Platform == PlatformID.Win32NT) && (os.Version.Major >= 6);
        }
    }
}
