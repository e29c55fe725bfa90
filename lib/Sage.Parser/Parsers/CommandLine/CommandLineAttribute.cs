using System;

namespace Sage.Parser.Parsers.CommandLine
{
    /// <summary>
    /// Names the command-line argument (/NAME or /NAME:value) that sets a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CommandLineAttribute : Attribute
    {
        public CommandLineAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>What the argument's value is, in the usage text.</summary>
        public string DisplayName { get; set; }

        public string Description { get; set; }
    }
}
