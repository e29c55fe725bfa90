/*
 * Runs the command-line tool whose path is the first argument, passing the third argument as a
 * quoted "-a" key, and returns the tool's exit code. On Windows NT 6 or later the tool runs
 * elevated. Exit codes other than success and duplicate are logged, as are exceptions, which leave
 * 0 as the result; a tool exit code of 7125 is returned as 125.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Sage.Diagnostics;

namespace Sage.ELNETIA.PervasiveLicenseTool.exe
{
    class Program
    {
        //Return code of duplicate key

        const int CLILCADM_DUPLICATE = 7112;

        //Return code of success key

        const int CLILCADM_OK = 0;

        //Return code of has valid license key which is added using agent

        const int CLILADM_HASVALID_LICENSE = 7125;
        private const string PERVASIVEKEYUNAVAILABLE = "unavailable";
        private const string PERVASIVEKEYNOTAPPLICABLE = "notapplicable";

        static int Main(string[] args)
        {
            Process proc = new Process();
            int returnValue = 0;
            bool started = false;
            try
            {
                // With no arguments nothing runs and 0 is returned; with fewer than three, reading
                // args[2] throws, and the catch logs it.
                if (args.Length != 0)
                {
                    string pstoolPath = args[0];
                    string pervasiveKey = @args[2];
                    string parameters = string.Format(" -a \"{0}\"", EscapeArgument(pervasiveKey));

                    proc.StartInfo = new ProcessStartInfo(pstoolPath, parameters);
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // Shell execution is needed for the "runas" verb below to take effect.
                    proc.StartInfo.UseShellExecute = true;
                    proc.StartInfo.CreateNoWindow = true;
                    if (IsWinVistaOrHigher())
                    {
                        EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key ", DateTime.Now.ToString() + " : inside vista or higher");
                        proc.StartInfo.Verb = "runas";
                    }
                    proc.Start();
                    started = true;
                    proc.WaitForExit();
                    returnValue = proc.ExitCode;
                    if (proc.ExitCode != CLILCADM_OK && proc.ExitCode != CLILCADM_DUPLICATE)
                    {
                        EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key tool ", DateTime.Now.ToString() + " : inside error exit code*********** " + proc.ExitCode.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                string errorMessage = e.Message;

                EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key ", DateTime.Now.ToString() + "  error message ********* " + errorMessage);
            }
            finally
            {
                // The started flag keeps HasExited from being read on a process that never
                // started, where it would throw; the mapping applies only once the tool has run
                // and exited.
                if (started && proc.HasExited && proc.ExitCode == CLILADM_HASVALID_LICENSE)
                {
                    returnValue = 125;
                }

            }

            return returnValue;
        }

        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Doubles backslashes before a quote and escapes the quote, so a\"b becomes a\\\"b and
            // the quote survives Windows argument parsing.
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled because the caller wraps the value in quotes, so
            // ab\ becomes ab\\ and does not escape the closing quote.
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }

        private static bool IsWinVistaOrHigher()
        {
            OperatingSystem OSInfo = Environment.OSVersion;

            // NT major version 6 is Vista, so any later Windows also passes.
            return (OSInfo.Platform == PlatformID.Win32NT) && (OSInfo.Version.Major >= 6);
        }
    }
}
