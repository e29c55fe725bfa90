/*
 * Drives the conversion component out of process through ComHost.exe, then checks the converted
 * estimate with the data accessor. The mapping files are written to a temporary folder, and
 * ComHost is pointed at that folder through an environment variable. RunComHost runs one chain of
 * ComHost calls and fails the test on a non-zero exit. It keeps the error output in s_errors so
 * that later assert messages can show it. The second test fills the conversion business objects in
 * process from an estimate that holds one CCI detail row.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Sage.EstBusinessObjects.Pei;
using Sage.EstBusinessObjects.Pes;
using Sage.EstDataAccessor;
using Sage.EstMeansTransform;
using Sage.EstMeansTransform.Data;
using Sage.EstMeansTransform.Shared;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 014: the converter, created by its ProgId through ComHost as the estimating program would. It runs
    /// apart from the other tests: its progress window, on a thread of its own, closes as soon as the copy is
    /// made, and under a loaded machine Mono's X11 driver may lose that window in between.
    /// </summary>
    [CollectionDefinition("RunsAlone", DisableParallelization = true)]
    [Collection("RunsAlone")]
    public class EstMeansTransformTests
    {
        /// <summary>
        /// The XML namespace that every mapping file's root element declares.
        /// </summary>
        private const string Ns = "http://tempuri.org/MfConversionData.xsd";

        /// <summary>
        /// Writes the three mapping files into a new folder and returns it: one group phase, two
        /// phase mappings, and one item mapping that gives the item the surrogate key 500010.
        /// </summary>
        private static string Mapping()
        {
            string folder = Suite.TempFolder();
            File.WriteAllText(Path.Combine(folder, "GroupPhaseData.xml"), "<MfConversionData xmlns='" + Ns + "'>"
                + "<GroupPhase><Mf2004Phase>31000000</Mf2004Phase><PhaseDesc>Earthwork</PhaseDesc></GroupPhase></MfConversionData>");
            File.WriteAllText(Path.Combine(folder, "PhaseMappingData.xml"), "<MfConversionData xmlns='" + Ns + "'>"
                + "<PhaseMapping><Mf95Phase>01000000</Mf95Phase><Mf2004Phase>01100000</Mf2004Phase><Mf2004PhaseDesc>General requirements</Mf2004PhaseDesc></PhaseMapping>"
                + "<PhaseMapping><Mf95Phase>02000000</Mf95Phase><Mf2004Phase>31230000</Mf2004Phase><Mf2004PhaseDesc>Excavation</Mf2004PhaseDesc></PhaseMapping></MfConversionData>");
            // The converted row for item 0100000010 is the one the conversion test looks up as
            // phase 011000.00, item 10, carrying 500010 as its key.
            File.WriteAllText(Path.Combine(folder, "ItemMappingData.xml"), "<MfConversionData xmlns='" + Ns + "'>"
                + "<ItemMapping><Mf95Item>0100000010</Mf95Item><Mf2004Item>0110000010</Mf2004Item><SurrogateKey>500010</SurrogateKey></ItemMapping></MfConversionData>");
            return folder;
        }

        private static string RunComHost(string mapping, params string[] calls)
        {
            // Under the test run's own display where there is one; a second xvfb-run would race for a display.
            string mono = Environment.GetEnvironmentVariable("DISPLAY") == null ? "xvfb-run" : "mono";
            // The ProgId comes first, then the calls, which the callers separate with -- inside
            // their strings.
            string arguments = "\"" + Suite.Bin("ComHost.exe") + "\" Sage.EstMeansTransform.MeansTransformer " + string.Join(" ", calls);
            // Under xvfb-run, -a picks a free display number, and mono follows as the command it
            // runs.
            ProcessStartInfo info = new ProcessStartInfo(mono, mono == "mono" ? arguments : "-a mono " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            // Gives the child process the folder that Mapping wrote.
            info.EnvironmentVariables["SAGE_MEANS_CONVERSION_DATA"] = mapping;
            using (Process process = Process.Start(info))
            {
                StringBuilder errors = new StringBuilder();
                // Error lines arrive on another thread while standard output is read to its end
                // here, so neither pipe is left unread; the lock guards the builder from that
                // thread.
                process.ErrorDataReceived += (sender, e) => { lock (errors) { errors.AppendLine(e.Data); } };
                process.BeginErrorReadLine();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Copied under the same lock the handler takes, so the copy never sees a
                // half-appended builder.
                lock (errors)
                {
                    s_errors = errors.ToString();
                }
                // The failure message holds both outputs, so a non-zero exit shows what ComHost
                // printed.
                Assert.True(process.ExitCode == 0, output + s_errors);
                return output;
            }
        }

        // What the last run of ComHost wrote to its error output (Mono's X11 errors among it).
        private static string s_errors;

        [Fact]
        public void ConvertsACopyOfTheDatabaseAndRefusesOneThatIsOpenElsewhere()
        {
            string source = EstDataAccessorTests.MakeEstimate(null);
            string mapping = Mapping();
            string destination = Path.Combine(Suite.TempFolder(), "Converted");
            Directory.CreateDirectory(destination);

            // One call chain from analysis to transform and report path; ComHost prints each
            // result as name = value, and the asserts below match those lines.
            string output = RunComHost(mapping, "SetNotificationOption Never -- SetSourceDatabase \"" + source + "\" -- CreateMeansAnalyze -- .Analyze -- .TotalItemsAnalyzed"
                + " -- Transform \"" + destination + "\" true -- GetResultsFullPath");
            // Three items, as in the estimate MakeEstimate builds.
            Assert.Contains(".TotalItemsAnalyzed = 3", output);
            Assert.True(output.Contains("Transform = True"), output + s_errors);
            string report = Path.Combine(destination, "MasterFormat Conversion.txt");
            Assert.Contains("GetResultsFullPath = " + report, output);
            Assert.Contains("Conversion Report", File.ReadAllText(report));

            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                Assert.True(accessor.Open(destination, true));
                PeiItemDataTable items = accessor.PeiDbAccessor.BuildPeiItemDataTable(true);
                // In the converted database the keys are padded on the left to 20 and 15
                // characters, while the source further down is found by its unpadded values.
                PeiItemDataTable.ItemRow supervision = (PeiItemDataTable.ItemRow)items.Rows.Find(new object[] { "011000.00".PadLeft(20), "10".PadLeft(15) });
                Assert.Equal("500010".PadLeft(20), supervision.GetPucValue(false));
                Assert.Equal("401000000", supervision["WBS02"]);
                Assert.NotNull(items.Rows.Find(new object[] { "312300.00".PadLeft(20), "10".PadLeft(15) }));
                Assert.NotNull(accessor.PesDbAccessor.BuildPesPhaseDataTable(true).Rows.Find("310000.00".PadLeft(20)));

                // The source still holds its old key 01000000, so the transform wrote to the copy
                // only.
                Assert.True(accessor.Open(source, true));
                Assert.NotNull(accessor.PeiDbAccessor.BuildPeiItemDataTable(true).Rows.Find(new object[] { "01000000", "10" }));
            }

            // A .LOC file in the source makes it count as open elsewhere, so the second transform
            // is refused.
            File.WriteAllText(Path.Combine(source, "user.LOC"), "");
            string refused = Path.Combine(Suite.TempFolder(), "Refused");
            Directory.CreateDirectory(refused);
            Assert.Contains("Transform = False", RunComHost(mapping, "SetNotificationOption Never -- SetSourceDatabase \"" + source + "\" -- Transform \"" + refused + "\" false"));
            // The refused transform leaves no destination folder, though the test had created it.
            Assert.False(Directory.Exists(refused));
        }

        [Fact]
        public void TheDestinationTablesHoldTheCciDetails()
        {
            string folder = EstDataAccessorTests.MakeEstimate(null);
            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                Assert.True(accessor.Open(folder, false));
                // One CCI detail row is added through the accessor, and FillData must carry it
                // into the business objects' table.
                PeiCCIDetailDataTable details = accessor.PeiDbAccessor.BuildPeiCCIDetailDataTable(false);
                details.AddCCIDetailRow(1, 1);
                Assert.True(accessor.Update(details));

                MeansBusinessObjs businessObjs = new MeansBusinessObjs();
                StopProcessObj stop = new StopProcessObj();
                // The stop object is reset before FillData is given it.
                stop.Reset();
                Assert.True(DataFiller.FillData(businessObjs, accessor, stop, false));
                Assert.Equal(1, businessObjs.CciDetailsTable.Count);
            }
        }
    }
}
