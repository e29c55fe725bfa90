/*
 * Runs environment checks from the command line. Main reads the switches into a context, a fix
 * flag and a dictionary of /p: arguments, then registers the probing folder with the assembly
 * resolver. It then gathers checks from the check assemblies in that folder and keeps those whose
 * conditions match the context. Each check runs through Run with an ArgumentProvider over that
 * dictionary; with /Fix a failed check's fixer gets a copy of the dictionary plus its own
 * arguments, and the check then runs again. The count of checks not passed decides the exit code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;

namespace SageSystemVerifier
{
    /// <summary>
    /// The system verifier:
    /// <c>SageSystemVerifier.exe [/ProbingMode:CurrentDirectoryOnly] /ExecutionContext:&lt;context&gt;[,&lt;context&gt;...] [/Fix] [/p:&lt;argument&gt;=&lt;value&gt;]...</c>.
    /// Loads the check assemblies (those with a SystemCheckAssemblyAttribute) from its own folder, or from the
    /// current folder only; creates their checks through the assemblies' factories; runs those whose
    /// ExecutionContextCondition names the context; prints each result and, with /Fix, runs the fixer of a check
    /// that did not pass and then the check again. Exits with 1 when a check did not pass, 2 on wrong arguments.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Without /ProbingMode the checks are looked for beside the executable, not in the
            // current folder.
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            ExecutionContext? context = null;
            bool fix = false;
            Dictionary<string, string> arguments = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                if (arg.Equals("/ProbingMode:CurrentDirectoryOnly", StringComparison.OrdinalIgnoreCase))
                {
                    folder = System.Environment.CurrentDirectory;
                }
                else if (arg.StartsWith("/ExecutionContext:", StringComparison.OrdinalIgnoreCase))
                {
                    ExecutionContext parsed;
                    // Enum.TryParse accepts a comma-separated list and ORs the names, so
                    // "/ExecutionContext:A,B" selects both flags; case is ignored. A later
                    // /ExecutionContext switch replaces an earlier one.
                    if (!Enum.TryParse(arg.Substring("/ExecutionContext:".Length), true, out parsed))
                    {
                        // Clearing the context here makes the usage text print even when an
                        // earlier switch had set a valid context.
                        context = null;
                        break;
                    }
                    context = parsed;
                }
                else if (arg.Equals("/Fix", StringComparison.OrdinalIgnoreCase))
                {
                    fix = true;
                }
                else if (!AddArgument(arg, arguments))
                {
                    // Any text that is not a known switch or a /p:name=value argument ends parsing
                    // with the usage text.
                    context = null;
                    break;
                }
            }
            // Also reached when no /ExecutionContext switch was given at all.
            if (context == null)
            {
                Console.Error.WriteLine("Usage: SageSystemVerifier.exe [/ProbingMode:CurrentDirectoryOnly] /ExecutionContext:<context>[,<context>...] [/Fix] [/p:<argument>=<value>]...");
                Console.Error.WriteLine("Contexts: " + string.Join(", ", Enum.GetNames(typeof(ExecutionContext))));
                return 2;
            }

            // Registered before any check assembly is loaded, so their dependencies in the same
            // folder can be resolved.
            new AssemblyResolver().AddResolvePath(folder);
            int notPassed = 0;
            foreach (ISystemCheck check in CreateSystemChecks(folder, context.Value))
            {
                ISystemCheckResult result = Run(check, arguments);
                // A null result means a required argument was missing; such a check is not fixed.
                // After a fix only the second run's result is counted.
                if (fix && result != null && result.ResultCode != SystemCheckResultCode.Pass && result.FailureInfo != null && result.FailureInfo.ProblemFixerInfo != null)
                {
                    RunFixer(result.FailureInfo.ProblemFixerInfo, arguments);
                    result = Run(check, arguments);
                }
                // Any result code other than Pass, and a missing result, counts as not passed.
                if (result == null || result.ResultCode != SystemCheckResultCode.Pass)
                {
                    notPassed++;
                }
            }
            Console.WriteLine("{0} check(s) did not pass.", notPassed);
            return notPassed == 0 ? 0 : 1;
        }

        /// <summary>
        /// The checks of the check assemblies in the folder that run in the context.
        /// </summary>
        private static List<ISystemCheck> CreateSystemChecks(string folder, ExecutionContext context)
        {
            List<ISystemCheck> checks = new List<ISystemCheck>();
            // Only the folder's own .dll files are searched, not its subfolders.
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                    // A file that is not a loadable assembly is skipped; other load errors are not
                    // caught.
                    continue;
                }
                foreach (SystemCheckAssemblyAttribute attribute in assembly.GetCustomAttributes(typeof(SystemCheckAssemblyAttribute), false))
                {
                    // The factory type is created through its parameterless constructor.
                    ISystemCheckFactory factory = (ISystemCheckFactory)Activator.CreateInstance(attribute.SystemCheckFactoryType);
                    foreach (ISystemCheck check in factory.CreateSystemChecks())
                    {
                        // Conditions are read from the check's runtime type, including those it
                        // inherits.
                        if (RunsIn(check.GetType(), context))
                        {
                            checks.Add(check);
                        }
                    }
                }
            }
            return checks;
        }

        /// <summary>
        /// A check runs when one of its conditions names the context (IgnoreWhenRunningOnHost: every context but
        /// the service host's); a check without conditions runs in every context.
        /// </summary>
        private static bool RunsIn(Type checkType, ExecutionContext context)
        {
            object[] conditions = checkType.GetCustomAttributes(typeof(ExecutionContextConditionAttribute), true);
            foreach (ExecutionContextConditionAttribute condition in conditions)
            {
                // A condition carrying IgnoreWhenRunningOnHost ignores its other flags: with a
                // context that has the ServiceHost bit it does not match, with any other context
                // it does. Otherwise it matches when it shares at least one flag with the context.
                bool runs = (condition.ExecutionContext & ExecutionContext.IgnoreWhenRunningOnHost) != 0
                    ? (context & ExecutionContext.ServiceHost) == 0
                    : (condition.ExecutionContext & context) != 0;
                if (runs)
                {
                    return true;
                }
            }
            // Checks that have conditions but match none of them are left out.
            return conditions.Length == 0;
        }

        private static ISystemCheckResult Run(ISystemCheck check, Dictionary<string, string> arguments)
        {
            ISystemCheckResult result;
            try
            {
                // Only ArgumentNotProvidedException is caught here; any other exception from a
                // check ends the program.
                result = check.Execute(new ArgumentProvider(arguments));
            }
            catch (ArgumentNotProvidedException exception)
            {
                Console.WriteLine("[{0}] {1}: {2}", SystemCheckResultCode.Fail, check.Title, exception.Message);
                return null;
            }

            Console.WriteLine("[{0}] {1}: {2}", result.ResultCode == SystemCheckResultCode.Pass ? "Pass" : result.ResultCode.ToString(), result.SystemCheckTitle, result.ResultSummaryDescription);
            if (result.DetailItems != null)
            {
                foreach (IDetailsItem item in result.DetailItems)
                {
                    Console.WriteLine("    " + DetailText(item));
                }
            }
            if (result.FailureInfo != null)
            {
                Console.WriteLine("    How to fix: " + result.FailureInfo.HowToFixProblem);
            }
            return result;
        }

        private static void RunFixer(IProblemFixerInfo fixerInfo, Dictionary<string, string> arguments)
        {
            // A copy, so a fixer's own arguments never reach later checks; where names clash they
            // override the command-line values for this fixer only.
            Dictionary<string, string> fixerArguments = new Dictionary<string, string>(arguments);
            foreach (string arg in fixerInfo.Arguments)
            {
                // The result is ignored: a fixer argument not in /p:name=value form is dropped.
                AddArgument(arg, fixerArguments);
            }

            // Resolved outside the try, so an unknown type name throws out of the run.
            Type fixerType = Type.GetType(fixerInfo.TypeName, true);
            try
            {
                // The second argument allows a non-public parameterless constructor.
                IProblemFixer fixer = (IProblemFixer)Activator.CreateInstance(fixerType, true);
                IProblemFixerResult result = fixer.Execute(new ArgumentProvider(fixerArguments));
                Console.WriteLine("    Fix {0}: {1}{2}", fixerType.Name, result.Status == ProblemFixerStatus.Pass ? "Pass" : result.Status.ToString(), result.UserMessageOverride == null ? string.Empty : " (" + result.UserMessageOverride + ")");
            }
            catch (Exception exception)
            {
                // A failed fix is only printed; Main still runs the check again.
                Console.WriteLine("    Fix {0}: {1}", fixerType.Name, exception.Message);
            }
        }

        /// <summary>
        /// Takes an argument <c>/p:&lt;name&gt;=&lt;value&gt;</c> (the value may be quoted, its quotes and the backslashes
        /// before them or at its end escaped as on a command line); false for any other text.
        /// </summary>
        private static bool AddArgument(string arg, Dictionary<string, string> arguments)
        {
            // The first '=' splits name from value, so a value may contain '=' and a name may not.
            // Since "/p:" holds no '=', a valid equals is at least 3.
            int equals = arg.IndexOf('=');
            if (!arg.StartsWith("/p:", StringComparison.OrdinalIgnoreCase) || equals < 0)
            {
                return false;
            }
            string value = arg.Substring(equals + 1);
            // Length above 1 keeps a lone quote from being taken as a quoted empty value.
            if (value.Length > 1 && value.StartsWith("\"") && value.EndsWith("\""))
            {
                // Each run of backslashes before a quote or at the end is halved. Example:
                // /p:Dir="C:\Temp\\" gives C:\Temp\\ after the quotes are stripped, and the
                // trailing pair becomes one: C:\Temp\.
                value = Regex.Replace(value.Substring(1, value.Length - 2), @"(\\+)(?=""|\z)", m => new string('\\', m.Length / 2));
            }
            // The name may be empty ("/p:=x"); a repeated name keeps the last value.
            arguments[arg.Substring(3, equals - 3)] = value;
            return true;
        }

        /// <summary>
        /// The text of a details item: a header, a line, or a name and value.
        /// </summary>
        private static string DetailText(IDetailsItem item)
        {
            // The item is rendered to XML and parsed back, to read its element name, its Name
            // attribute and its text.
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                item.RenderAsXml(writer);
            }
            XmlElement element = (XmlElement)new XmlDocument { InnerXml = xml.ToString() }.DocumentElement;
            // Unescaped a second time because the texts arrive escaped: an "&amp;lt;" in the XML
            // reads as "&lt;" and then as "<".
            string text = Unescape(element.InnerText);
            if (element.HasAttribute("Name"))
            {
                return Unescape(element.GetAttribute("Name")) + ": " + text;
            }
            return element.Name == "HeaderItem" ? "== " + text : text;
        }

        /// <summary>
        /// Detail texts come XML-escaped from the checks.
        /// </summary>
        private static string Unescape(string text)
        {
            // Wrapping the text in an element lets the XML parser turn its entities back into
            // characters.
            return new XmlDocument { InnerXml = "<t>" + text + "</t>" }.DocumentElement.InnerText;
        }

        /// <summary>
        /// Answers the arguments from the command line's and the fixer's <c>/p:</c> arguments; there is no one to ask.
        /// </summary>
        private sealed class ArgumentProvider : IArgumentProvider
        {
            private readonly Dictionary<string, string> _arguments;

            public ArgumentProvider(Dictionary<string, string> arguments)
            {
                _arguments = arguments;
            }

            public string GetStringArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel)
            {
                string value;
                if (!_arguments.TryGetValue(argumentName, out value))
                {
                    // Run catches this and reports the check as failed.
                    throw new ArgumentNotProvidedException("The argument '" + argumentName + "' was not given (/p:" + argumentName + "=<value>).");
                }
                return value;
            }

            public string GetChoiceArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel, string[] choices)
            {
                // The choices are not checked; the given value is returned as it stands.
                return GetStringArgument(argumentName, promptCaption, promptMessage, controlLabel);
            }

            public bool GetBooleanArgument(string argumentName, string promptCaption, string promptMessage)
            {
                // Accepts "true" or "false" in any letter case.
                return bool.Parse(GetStringArgument(argumentName, promptCaption, promptMessage, null));
            }
        }
    }
}
