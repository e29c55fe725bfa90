using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Sage.Parser.Parsers.Ini
{
    /// <summary>
    /// Writes the ParseValue properties of its contents as setup options <c>NAME=value</c>, the form a
    /// setup program takes on its command line or in its settings file.
    /// </summary>
    public class IniParser : BaseParser
    {
        private readonly List<string> m_options = new List<string>();

        /// <summary>
        /// Collects the options: a property's value, else its default; a property with neither is left
        /// out unless it is required (a ParseException).
        /// </summary>
        public override void Parse()
        {
            m_options.Clear();
            foreach (object content in Contents)
            {
                foreach (PropertyInfo property in content.GetType().GetProperties())
                {
                    ParseValueAttribute attribute = (ParseValueAttribute)Attribute.GetCustomAttribute(property, typeof(ParseValueAttribute));
                    if (attribute == null)
                    {
                        continue;
                    }
                    object value = property.GetValue(content, null) ?? attribute.DefaultValue;
                    if (value == null || (value is string && ((string)value).Length == 0))
                    {
                        if (attribute.IsRequired)
                        {
                            throw new ParseException("The option " + attribute.Name + " has no value.");
                        }
                        continue;
                    }
                    string text = Convert(value, attribute.ConversionType);
                    if (attribute.ToUpperCase)
                    {
                        text = text.ToUpperInvariant();
                    }
                    m_options.Add(attribute.Name + "=" + (text.IndexOf(' ') >= 0 ? "\"" + text + "\"" : text));
                }
            }
        }

        /// <summary>
        /// The options of the last Parse, separated by spaces.
        /// </summary>
        public string GetCommandLine()
        {
            return string.Join(" ", m_options.ToArray());
        }

        private static string Convert(object value, Type conversionType)
        {
            if (conversionType == typeof(int) && (value is bool || value is Enum))
            {
                return (value is bool ? ((bool)value ? 1 : 0) : System.Convert.ToInt32(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
            }
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
