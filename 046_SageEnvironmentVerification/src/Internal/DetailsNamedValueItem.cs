/*
 * Holds one name/value detail line and writes it as a NamedValueItem element, with the name in a
 * Name attribute and the value as the element's text.
 */
using System;
using System.Xml;
using System.Threading;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    [Serializable]
    internal sealed class DetailsNamedValueItem : IDetailsItem
    {
        private readonly string _name;
        private readonly string _value;

        /// <summary>
        /// The name must be non-empty; the value is stored as given, even when it is null or empty.
        /// </summary>
        public DetailsNamedValueItem(string name, string value)
        {
            if ((null == name) || (0 == name.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Strings.EmptyStringErrorFormat, "name", typeof(DetailsNamedValueItem).FullName + "..ctor");
                throw new ArgumentException(message, "name");
            }

            _name = name;
            _value = value;
        }

        public void RenderAsXml(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("NamedValueItem");
            xmlWriter.WriteStartAttribute("Name");
            xmlWriter.WriteValue(_name);
            xmlWriter.WriteEndAttribute();
            // A null or empty value writes no text, which leaves an element with only its Name
            // attribute.
            if (!string.IsNullOrEmpty(_value))
            {
                xmlWriter.WriteValue(_value);
            }
            xmlWriter.WriteEndElement();
        }
    }
}
