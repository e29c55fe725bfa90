using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

// The suite's screens share one display and its sessions one process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>
    /// Where the built suite lies, and how a test starts one of its programs as a user would (under Mono).
    /// </summary>
    internal static class Suite
    {
        public static readonly string Root = FindRoot();

        public static string Bin(string file)
        {
            return Path.Combine(Root, "bin", file);
        }

        public static int Run(string exe, string arguments, IDictionary<string, string> environment = null)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments);
            info.UseShellExecute = false;
            if (environment != null)
            {
                foreach (KeyValuePair<string, string> pair in environment)
                {
                    info.EnvironmentVariables[pair.Key] = pair.Value;
                }
            }
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "enterprise-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string FindRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "suite.snk")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            return folder;
        }
    }
}
