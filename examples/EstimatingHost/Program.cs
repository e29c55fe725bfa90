/*
 * Plays the estimating program (not in the tree) towards its job-cost extension: it composes the
 * extension that exports IEstJobCostInterface2 from the extension's assembly through MEF, as the program
 * does, and calls it with the setup data the program keeps for an estimate (user, company, data folder):
 *
 *   EstimatingHost <user> <password> <company> <data folder> <step> [-- <step>]...
 *
 * Steps: logon | jobs | costcodes | categories | formats | job <code> | costcode <code> | category <code>
 * | setup (ValidateSetupData) | check (PerformCheck) | start <job> <project> (StartExport: the user's
 * right to export, then the export wizard) | export <job> <description> <cost code>/<category>/<units>/<amount>...
 * (ExportEstimate) | close (CloseSession). Each step prints what the extension returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.ComponentModel.Composition.Primitives;
using Sage.Extensions;
using Sage.JobCostIntegration;

namespace EstimatingHost
{
    /// <summary>
    /// Composes the job-cost extension through MEF from its assembly and builds one
    /// JobCostSetupData from the first four arguments. It then runs each step against that same
    /// extension and setup data. Steps are split on "--", and Run dispatches each one on its first
    /// word and prints the extension's answer. Main must fill the static extension field before any
    /// step runs. The exit code is 1 when arguments are too few or a step returns false, which also
    /// skips the steps after it; otherwise it is 0.
    /// </summary>
    internal static class Program
    {
        private const string ExtensionFile = "Sage.EstimatingIntegration.dll";

        /// <summary>
        /// Main assigns this from the container's export, and every step in Run reads it.
        /// </summary>
        [Import(typeof(IEstJobCostInterface2))]
        private static IEstJobCostInterface2 s_extension = null;

        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: EstimatingHost <user> <password> <company> <data folder> <step> [-- <step>]...");
                return 1;
            }
            // The extension's assembly is expected beside this host's own assembly.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            // The extension is used only inside this block, because disposing the container ends
            // the composition that produced it.
            using (CompositionContainer container = new CompositionContainer(Catalog(Path.Combine(folder, ExtensionFile))))
            {
                // MEF's GetExportedValue throws unless exactly one export of the interface is
                // found.
                s_extension = container.GetExportedValue<IEstJobCostInterface2>();
                // The data-folder argument fills both JcXmlData and CompanyId.
                JobCostSetupData data = new JobCostSetupData
                {
                    UserName = args[0],
                    Password = args[1],
                    CompanyDisplayName = args[2],
                    JcXmlData = args[3],
                    CompanyId = args[3]
                };
                List<string> step = new List<string>();
                // The bound is inclusive so the last step, which has no trailing "--", still runs.
                // With args "u p c d logon -- jobs", i=5 runs [logon], i=6 collects jobs, and i=7
                // (the length) runs [jobs].
                for (int i = 4; i <= args.Length; i++)
                {
                    if (i < args.Length && args[i] != "--")
                    {
                        step.Add(args[i]);
                        continue;
                    }
                    // A step that returns false ends the program with 1, so later steps do not
                    // run.
                    if (!Run(step, data))
                    {
                        return 1;
                    }
                    step.Clear();
                }
            }
            return 0;
        }

        // The parts of the extension's assembly: its exported types that load here (under Mono its WPF
        // windows and view models don't, as WPF is not there, so an assembly catalog can't read it).
        private static ComposablePartCatalog Catalog(string file)
        {
            Assembly assembly = Assembly.LoadFrom(file);
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Entries for types that failed to load are null in e.Types, so only the loaded
                // ones are kept.
                types = Array.FindAll(e.Types, type => type != null);
            }
            // Only types carrying ExportAttribute themselves are catalogued; an export declared on
            // a member alone does not admit its type.
            return new TypeCatalog(Array.FindAll(types, type => type.IsDefined(typeof(ExportAttribute), false)));
        }

        private static bool Run(List<string> step, JobCostSetupData data)
        {
            // This cast comes before the switch, so every step, logon included, needs the composed
            // object to also implement IEstimatingExtension.
            IEstimatingExtension extension = (IEstimatingExtension)s_extension;
            switch (step[0])
            {
                case "logon":
                    s_extension.LogOn(data);
                    Console.WriteLine("logon: SecurityChecked = {0}, UserCanceled = {1}", data.SecurityChecked, data.UserCanceled);
                    // A logon that is not security-checked returns false and stops the run.
                    return data.SecurityChecked;
                case "jobs":
                    return Print("jobs", s_extension.JobList(data));
                case "costcodes":
                    return Print("cost codes", s_extension.CostCodeList(data));
                case "categories":
                    return Print("categories", s_extension.CategoryList(data));
                case "formats":
                    JobCostSectionDefinitions formats = s_extension.SectionFormats(data);
                    Console.WriteLine("formats: job {0} section(s), cost code {1}, category {2}", formats.JobSections.Count, formats.CostCodeSections.Count, formats.CategorySections.Count);
                    return true;
                case "job":
                    // Steps that validate a code need it as their second word.
                    return Print("job", s_extension.ValidateJob(data, step[1]));
                case "costcode":
                    return Print("cost code", s_extension.ValidateCostCode(data, step[1]));
                case "category":
                    return Print("category", s_extension.ValidateCategory(data, step[1]));
                case "setup":
                    ValidationResult result = ((IValidateSetupDataInterface)s_extension).ValidateSetupData(data);
                    Console.WriteLine("setup: Succeeded = {0} {1}", result.Succeeded, result.Message);
                    // The result is only printed, so a failed setup validation does not stop later
                    // steps.
                    return true;
                case "check":
                    // When the extension does not support this check, nothing is printed and the
                    // step still succeeds.
                    if (extension.SupportsCheck(ExtensionCheck.ValidSetup))
                    {
                        try
                        {
                            extension.PerformCheck(ExtensionCheck.ValidSetup);
                            Console.WriteLine("check: passed");
                        }
                        catch (ExtensionCheckException e)
                        {
                            Console.WriteLine("check: {0}", e.Message);
                        }
                    }
                    return true;
                case "start":
                    try
                    {
                        // The project argument serves as both project and estimate name, and the
                        // WBS definitions list is empty.
                        ExportOptions options = s_extension.StartExport(data, new JobCostEstimateStartData { Job = step[1], ProjectName = step[2], EstimateName = step[2], WbsDefinitionsList = new List<WbsDefinition>() });
                        Console.WriteLine("start: StartExport = {0}", options.StartExport);
                    }
                    catch (NotSupportedException e)
                    {
                        Console.WriteLine("start: {0}", e.Message);
                    }
                    // A refused start is printed and counted as success, so later steps still run.
                    return true;
                case "export":
                    return Export(step, data);
                case "close":
                    extension.CloseSession();
                    Console.WriteLine("close: done");
                    return true;
                default:
                    Console.WriteLine("unknown step: {0}", string.Join(" ", step.ToArray()));
                    return false;
            }
        }

        private static bool Export(List<string> step, JobCostSetupData data)
        {
            // The description argument becomes the estimate name, the job description and, below,
            // every detail's description.
            JobCostExportSummary2 estimate = new JobCostExportSummary2 { EstimateName = step[2], JobIdentifier = step[1], JobDescription = step[2] };
            estimate.Options = new ExportOptions2 { StartExport = true, TransactionDate = DateTime.Today };
            // Each part after the description needs four "/"-separated fields. For example
            // "100/L/2.5/300" gives cost code 100, category L, 2.5 units and amount 300. The
            // invariant culture reads "2.5" the same on any locale.
            foreach (string line in step.GetRange(3, step.Count - 3))
            {
                string[] values = line.Split('/');
                estimate.EstimateDetails.Add(new JobCostExportEstimateDetails
                {
                    CostCode = values[0],
                    CategoryValue = values[1],
                    Unit = double.Parse(values[2], CultureInfo.InvariantCulture),
                    Amount = double.Parse(values[3], CultureInfo.InvariantCulture),
                    Description = step[2]
                });
            }
            try
            {
                // A false answer from the extension stops the remaining steps.
                bool exported = s_extension.ExportEstimate(data, estimate);
                Console.WriteLine("export: {0}", exported);
                return exported;
            }
            catch (NotSupportedException e)
            {
                Console.WriteLine("export: {0}", e.Message);
                return false;
            }
        }

        /// <summary>
        /// A null list is taken to mean the user is not logged on, which stops the run.
        /// </summary>
        private static bool Print<T>(string name, IList<T> list) where T : ListData
        {
            if (list == null)
            {
                Console.WriteLine("{0}: none (not logged on)", name);
                return false;
            }
            foreach (T item in list)
            {
                Console.WriteLine("{0}: {1} {2}", name, item.Id, item.Description);
            }
            return true;
        }

        /// <summary>
        /// Always succeeds; the validation state is only printed, whatever it is.
        /// </summary>
        private static bool Print(string name, ValidationInfo info)
        {
            Console.WriteLine("{0}: {1} {2} {3}", name, info.State, info.FormattedCode, info.Message);
            return true;
        }
    }
}
