/*
 * Runs the verifier executables and a COM host under Mono as separate processes and checks their
 * text output, exit codes and the files they leave behind. Each test instance gets its own
 * temporary folder. The constructor fills a file-based registry there and an environment
 * dictionary. Verify copies that dictionary into every child process, so a test can change an
 * entry between two runs and the second run sees it. Verify blocks until the child ends and
 * returns its exit code, which is 0 when the checks passed and 1 on a failed check in the cases
 * asserted here. The last test builds a fixer's argument list in-process and echoes it through
 * printf.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The system verifier as a user runs it: through the launcher (007) or directly, on the engine stand-in,
    /// with a registry (Mono keeps it in files) and event log of the test's own.
    /// </summary>
    public class SystemVerificationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a fresh folder,
        /// registry and event log, and no state passes between tests.
        /// </summary>
        private readonly string _folder = Suite.TempFolder();
        private readonly Dictionary<string, string> _environment;

        public SystemVerificationTests()
        {
            // The registry and event log variables redirect Mono's file-based stores into the test
            // folder. The licence counts (2 in use of 5) leave free licences until a test raises
            // the in-use count.
            _environment = new Dictionary<string, string>
            {
                { "MONO_REGISTRY_PATH", Path.Combine(_folder, "registry") },
                { "MONO_EVENTLOG_TYPE", "local:" + Path.Combine(_folder, "eventlog") },
                { "TMPDIR", _folder },
                { "ENGINE_LICENSES_IN_USE", "2" },
                { "ENGINE_MAX_LICENSES", "5" },
            };
            // The installed server engine, as its setup registers it, and the engine version the product requires.
            SetRegistryValues(@"SOFTWARE\Pervasive Software\PVSW\ServerEngine", "insdir", _folder, "Version", "11.30.0");
            SetRegistryValues(@"SOFTWARE\Sage Software\Install Resources\Solvinor Office Resources", "versionlevel", "11.0");
        }

        [Fact]
        public void TheEngineLicenceCheckPassesWhileALicenceIsLeftAndFailsWhenAllAreInUse()
        {
            string output;
            int code = Verify(Suite.Bin("SageSystemVerifierSA.exe"), "/ExecutionContext:Setup", out output);

            Assert.Equal(0, code);
            Assert.Contains("[Pass] Environment - Engine licences: The engine has enough licences.", output);

            // Verify reads the dictionary on every call, so only the second run sees all 5 of 5
            // licences in use.
            _environment["ENGINE_LICENSES_IN_USE"] = "5";
            code = Verify(Suite.Bin("SageSystemVerifierSA.exe"), "/ExecutionContext:Setup", out output);

            Assert.Equal(1, code);
            Assert.Contains("[Fail] Environment - Engine licences: The engine does not have enough licences.", output);
            Assert.Contains("Insufficient licenses found for Pervasive PSQL Server Engine.", output);
        }

        [Fact]
        public void TheSettingsFixerSetsAnEngineSettingThatTheProductRequires()
        {
            string settings = Path.Combine(_folder, "settings.txt");
            // One setting per line, as a number and a value; the fix is expected to turn this line
            // from 102 0 into 102 1.
            File.WriteAllText(settings, "102 0\n");
            _environment["ENGINE_SETTINGS_FILE"] = settings;

            string output;
            // With /Fix one run prints the failing check, the fixer's result and a recheck. The
            // exit code is 0 because the recheck passed.
            int code = Verify(Suite.Bin("SageSystemVerifier.exe"), "/ExecutionContext:Setup /Fix", out output);

            Assert.Contains("[Fail] Environment - Engine settings: The engine setting 'Embedded Spaces' is not set as the product requires.", output);
            Assert.Contains("Fix PervasiveEngineSettingsFixer: Pass", output);
            Assert.Contains("[Pass] Environment - Engine settings: The Server engine's settings are as the product requires.", output);
            Assert.Contains("102 1", File.ReadAllLines(settings));
            Assert.Equal(0, code);
        }

        [Fact]
        public void TheSettingsFixerChangesASettingBeforeItRestartsTheEngine()
        {
            // This setting's fix asks for a restart; under Mono the restart stops (no Windows services),
            // so the new value is there only if it was written before the restart.
            string settings = Path.Combine(_folder, "settings.txt");
            File.WriteAllText(settings, "201 100\n");
            _environment["ENGINE_SETTINGS_FILE"] = settings;

            string output;
            // The exit code is not checked; only the recheck message and the value on disk matter.
            Verify(Suite.Bin("SageSystemVerifier.exe"), "/ExecutionContext:Setup /Fix", out output);

            Assert.Contains("[Pass] Environment - Engine settings: The Server engine's settings are as the product requires.", output);
            Assert.Contains("201 60", File.ReadAllLines(settings));
        }

        [Fact]
        public void TheEventLogSourceFixerMakesTheMissingSourcesInTheProductsLog()
        {
            string output;
            Verify(Suite.Bin("SageSystemVerifier.exe"), "/ExecutionContext:Server /Fix", out output);

            // Splitting at the fixer's marker separates the first check (runs[0]) from everything
            // after the fix (runs[1]). If the fixer never runs, there is no runs[1] and the
            // indexing throws.
            string[] runs = output.Split(new[] { "Fix EventLogSourceFixer:" }, System.StringSplitOptions.None);
            Assert.Contains("[Fail] Environment - Event log sources:", runs[0]);
            Assert.Contains("The event log source 'Sage Diagnostics' does not exist.", runs[0]);
            Assert.DoesNotContain("does not exist", runs[1]);
            Assert.Contains("[Pass] Environment - Event log sources:", runs[1]);
            // The file-based event log keeps each source as a directory under its log's folder, so
            // this directory shows the fixer created the source in the product's log.
            Assert.True(Directory.Exists(Path.Combine(_folder, "eventlog", "Sage", "Sage Diagnostics Exception")));
        }

        [Fact]
        public void ThePdfDriverCheckFailsWithoutTheDriver()
        {
            string output;
            // Nothing in the test setup provides the PDF driver, so this context's check fails and
            // the exit code is 1.
            int code = Verify(Suite.Bin("SageSystemVerifier.exe"), "/ExecutionContext:PreUninstall", out output);

            Assert.Equal(1, code);
            Assert.Contains("[Fail] Environment - PDF print driver: The PDF print driver is not installed or could not be enabled.", output);
            Assert.Contains("PDF Print Driver not found.", output);
        }

        [Fact]
        public void TheLicenceServiceToolsInstallAndStartTheLicenceService()
        {
            string output;
            // ComHost calls the named method on the named type with the given argument and prints
            // its result as name = value.
            Assert.Equal(0, Verify(Suite.Bin("ComHost.exe"), "Sage.Configuration.SagePervasiveLicenseServiceTools StartSagePervasiveLicenseService true", out output));
            Assert.Contains("StartSagePervasiveLicenseService = True", output);

            string lockFile = Path.Combine(_folder, "Sage.CRE.PervasiveLicenseServiceV2.lock");
            // Polls every 100 ms, at most 50 times (about 5 s), until the service has written its
            // process id. If it never does, the read below throws and the test fails.
            for (int i = 0; i < 50 && (!File.Exists(lockFile) || File.ReadAllText(lockFile).Trim().Length == 0); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            using (Process service = Process.GetProcessById(int.Parse(File.ReadAllText(lockFile).Trim())))
            {
                Assert.False(service.HasExited);
                // Killed so the started service does not outlive the test.
                service.Kill();
            }
            // The service registration is read back from Mono's file registry, where key folders
            // are lower-case, the same layout SetRegistryValues writes. The registration must name
            // the executable in the build output.
            string registration = File.ReadAllText(Path.Combine(_folder, "registry", "LocalMachine", "system", "currentcontrolset", "services", "sage.cre.pervasivelicenseservicev2", "values.xml"));
            Assert.Contains(Suite.Bin("Sage.ELNETIA.PervasiveLicenseService.exe"), registration);
        }

        [Fact]
        public void TheSqlServerPrerequisitesPassWhereNoServerIsInstalledYet()
        {
            string output;
            Verify(Suite.Bin("SageSystemVerifier.exe"), "/ExecutionContext:Setup", out output);

            Assert.Contains("[Pass] Database server - SQL Server prerequisites: Prereq server not found successful summary", output);
            // the oldest server that may run beside the plug-in's, from its server definition (SQL Server 2000 SP4)
            Assert.Contains("Side by side compatibility check header: 8.0.2039.0", output);
        }

        [Fact]
        public void TheSqlServerRuntimeCheckFailsWhenNoServerAnswers()
        {
            // .invalid is a reserved top-level domain that never resolves, so the connection
            // attempt fails.
            _environment["SAGE_SQL_SERVER_LOCATION"] = "nosqlserver.invalid";
            string output;
            int code = Verify(Suite.Bin("SageSystemVerifierSA.exe"), "/ExecutionContext:Workstation", out output);

            Assert.Equal(1, code);
            Assert.Contains("[Fail] Database server - SQL Server runtime: Runtime server not found summary", output);
            Assert.Contains("Failed to connect to server nosqlserver.invalid\\SOLVINOROFFICE.", output);
            Assert.Contains("How to fix: <a target='_blank' href=\"SqlServerHelp.htm#RemoteServerNotFoundEngineFailure\">", output);
        }

        [Fact]
        public void AFixersArgumentsReachItsProcessAsTheCheckGaveThem()
        {
            // No verifier runs here; only the fixer info's argument formatting is tested.
            ProblemFixerInfo fixer = new ProblemFixerInfo(typeof(ProblemFixer), ElevationRequirement.Required, AutoFixBehavior.Automatic);
            fixer.AddArgument("Folder", @"C:\Data\");
            fixer.AddArgument("Title", "Say \"hi\"");
            // printf with "%s\n" prints each argument it receives on its own line. The output
            // therefore shows how the arguments string was split, and the trailing backslash and
            // embedded quotes must come through unchanged.
            ProcessStartInfo info = new ProcessStartInfo("printf", "\"%s\\n\" " + string.Join(" ", fixer.Arguments));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process process = Process.Start(info))
            {
                string prefix = "/p:" + typeof(ProblemFixer).FullName;
                // Each argument reads /p:<fixer type>-<name>=<value>. TrimEnd drops the final
                // newline, so the split yields one entry per argument.
                Assert.Equal(new[] { prefix + @"-Folder=C:\Data\", prefix + "-Title=Say \"hi\"" }, process.StandardOutput.ReadToEnd().TrimEnd().Split('\n'));
            }
        }

        private int Verify(string exe, string arguments, out string output)
        {
            // The executable path is quoted so a path with spaces stays one argument to mono.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = _folder;
            foreach (KeyValuePair<string, string> pair in _environment)
            {
                info.EnvironmentVariables[pair.Key] = pair.Value;
            }
            using (Process process = Process.Start(info))
            {
                // All output is read before WaitForExit. Waiting first could block for ever once
                // the child filled the redirected pipe.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>
        /// Writes string values of a key of HKEY_LOCAL_MACHINE into the test's registry, as Mono keeps it.
        /// </summary>
        private void SetRegistryValues(string key, params string[] namesAndValues)
        {
            // Mono keeps each key as a folder under registry/LocalMachine with lower-case names;
            // the key's backslashes become path separators.
            string folder = Path.Combine(_folder, "registry", "LocalMachine", key.ToLowerInvariant().Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(folder);
            List<string> lines = new List<string> { "<values>" };
            // namesAndValues holds name, value pairs, so the loop steps by two; for example, the
            // engine key gets insdir and Version.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                lines.Add(string.Format("<value name=\"{0}\" type=\"string\">{1}</value>", namesAndValues[i], namesAndValues[i + 1]));
            }
            lines.Add("</values>");
            // values.xml replaces any earlier file, so all of a key's values must be given in one
            // call.
            File.WriteAllLines(Path.Combine(folder, "values.xml"), lines);
        }
    }
}
