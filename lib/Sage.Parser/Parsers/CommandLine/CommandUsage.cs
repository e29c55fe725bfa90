namespace Sage.Parser.Parsers.CommandLine
{
    /// <summary>
    /// An example of a command line and what it does.
    /// </summary>
    public class CommandUsage
    {
        public CommandUsage(string description, string commandLine)
        {
            Description = description;
            CommandLine = commandLine;
        }

        public string Description { get; private set; }

        public string CommandLine { get; private set; }
    }
}
