/*
 * Parses "/NAME" or "-NAME" arguments, each optionally followed by ':' or '=' and a value, into a
 * case-insensitive table. It then writes each value into the matching CommandLineAttribute
 * property of every added content. Parse must run before the indexer or Contains can see anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Sage.Parser.Parsers;
using Sage.Parser.Parsers.CommandLine;

namespace Sage.Parser
{
    /// <summary>
    /// The command line of a program: arguments <c>/NAME</c> (a flag) or <c>/NAME:value</c>
    /// (also <c>/NAME=value</c>), names in any case. Parse reads them and sets the properties of the
    /// added contents whose CommandLineAttribute names them.
    /// </summary>
    public class CoreParser : BaseParser
    {
        private readonly string[] m_arguments;
        /// <summary>
        /// Keys ignore case, so /Path and /PATH share one entry, and the one given later wins.
        /// </summary>
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public CoreParser(string[] arguments)
        {
            m_arguments = arguments ?? new string[0];
        }

        /// <summary>
        /// The value of the argument: its text, true for a flag, null when it was not given.
        /// </summary>
        public object this[string name]
        {
            get
            {
                object value;
                return m_values.TryGetValue(name, out value) ? value : null;
            }
        }

        public bool Contains(string name)
        {
            return m_values.ContainsKey(name);
        }

        public override void Parse()
        {
            // Cleared so that each Parse reflects only this command line.
            m_values.Clear();
            foreach (string argument in m_arguments)
            {
                if (argument.Length < 2 || (argument[0] != '/' && argument[0] != '-'))
                {
                    throw new ParseException("The argument '" + argument + "' does not start with '/'.");
                }
                // Only the first separator splits the argument: "/PATH:C:\x" gives the name PATH
                // and the value "C:\x".
                int separator = argument.IndexOfAny(new[] { ':', '=' });
                if (separator < 0)
                {
                    m_values[argument.Substring(1)] = true;
                }
                else
                {
                    // Quotes are trimmed at both ends, so /NAME="a b" stores a b.
                    m_values[argument.Substring(1, separator - 1)] = argument.Substring(separator + 1).Trim('"');
                }
            }

            // Properties whose argument was not given keep their current values.
            foreach (object content in Contents)
            {
                foreach (PropertyInfo property in content.GetType().GetProperties())
                {
                    CommandLineAttribute attribute = (CommandLineAttribute)Attribute.GetCustomAttribute(property, typeof(CommandLineAttribute));
                    object value;
                    if (attribute == null || !m_values.TryGetValue(attribute.Name, out value))
                    {
                        continue;
                    }
                    try
                    {
                        // Text goes through the property type's converter with the invariant
                        // culture, so /COUNT:5 sets an int property to 5. The flag's true is set
                        // as it stands, so it only fits a bool property.
                        property.SetValue(content, value is string ? TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)value) : value, null);
                    }
                    catch (Exception exception)
                    {
                        // Any conversion or setter failure is reported with the argument's name
                        // and the cause's message.
                        throw new ParseException("The argument /" + attribute.Name + " has a wrong value: " + exception.Message);
                    }
                }
            }
        }
    }
}
