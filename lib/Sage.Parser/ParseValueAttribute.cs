using System;

namespace Sage.Parser
{
    /// <summary>
    /// Names the value that a property gives to a parser's output (e.g. a setup option NAME=value).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ParseValueAttribute : Attribute
    {
        public ParseValueAttribute(string name)
        {
            Name = name;
        }

        /// <summary>The value's name.</summary>
        public string Name { get; private set; }

        /// <summary>The value written when the property holds none.</summary>
        public object DefaultValue { get; set; }

        /// <summary>A required value is written even when the property and the default hold none.</summary>
        public bool IsRequired { get; set; }

        /// <summary>The type the value is written as (a flag or an enumeration as int, an enumeration as string).</summary>
        public Type ConversionType { get; set; }

        /// <summary>The value is written in upper case.</summary>
        public bool ToUpperCase { get; set; }
    }
}
