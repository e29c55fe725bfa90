using System.Collections.ObjectModel;

namespace Sage.Parser.Parsers.CommandLine
{
    /// <summary>
    /// A set of command-line arguments (properties with a CommandLineAttribute) added to a CoreParser.
    /// </summary>
    public interface ICommandLine
    {
        /// <summary>True when the arguments did the program's work themselves (e.g. showed the usage).</summary>
        bool DidExecuteCommand();

        /// <summary>Examples of command lines with these arguments.</summary>
        Collection<CommandUsage> GetExampleUsage();
    }
}
