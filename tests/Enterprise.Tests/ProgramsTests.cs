/*
 * Runs Sage.CRE.PervasiveLicenseTool.exe with the path of a shell script that the test writes as
 * the admin tool. The script writes each argument it gets on its own line to the file named by
 * TOOL_ARGS, then exits with TOOL_EXIT_CODE. The tool must pass "-a" and the key, and return the
 * script's exit code.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Enterprise.Tests
{
    public class PervasiveLicenseToolTests
    {
        private static string AdminTool(string folder)
        {
            // An admin tool of the test's own: records its arguments, exits with TOOL_EXIT_CODE.
            string tool = Path.Combine(folder, "clilcadm");
            File.WriteAllText(tool, "#!/bin/sh\nfor a in \"$@\"; do echo \"$a\"; done > \"$TOOL_ARGS\"\nexit $TOOL_EXIT_CODE\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
            return tool;
        }

        [Fact]
        public void AppliesTheKeyWithTheAdminToolAndPassesItsExitCodeBack()
        {
            string folder = Suite.TempFolder();
            string argsFile = Path.Combine(folder, "args.txt");
            // Under the usual command-line rules, the quoted argument given below reads back as
            // this key: the escaped quote gives one quote, and the two backslashes before the
            // closing quote give one.
            string key = "AB\"C D\\";
            var env = new Dictionary<string, string> { { "TOOL_ARGS", argsFile }, { "TOOL_EXIT_CODE", "0" } };

            int code = Suite.Run(Suite.Bin("Sage.CRE.PervasiveLicenseTool.exe"), "\"" + AdminTool(folder) + "\" unused \"AB\\\"C D\\\\\"", env);

            Assert.Equal(0, code);
            Assert.Equal(new[] { "-a", key }, File.ReadAllLines(argsFile));

            env["TOOL_EXIT_CODE"] = "3";
            Assert.Equal(3, Suite.Run(Suite.Bin("Sage.CRE.PervasiveLicenseTool.exe"), "\"" + AdminTool(folder) + "\" unused KEY", env));
        }

        [Fact]
        public void AMissingAdminToolEndsWithTheCodesDefaultExitCode()
        {
            string missing = Path.Combine(Suite.TempFolder(), "none");

            // With no admin tool at that path, the tool still exits with 0.
            Assert.Equal(0, Suite.Run(Suite.Bin("Sage.CRE.PervasiveLicenseTool.exe"), "\"" + missing + "\" unused KEY"));
        }
    }
}
