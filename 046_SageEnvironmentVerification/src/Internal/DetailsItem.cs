/*
 * Holds one non-empty line of a check's details and writes it as an Item element whose text is the
 * stored value.
 */
using System;
using System.Xml;
using System.Threading;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    [Serializable]
    internal sealed class DetailsItem : IDetailsItem
    {
        private readonly string _value;

        public DetailsItem(string value)
        {
            if ((null == value) || (0 == value.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Strings.EmptyStringErrorFormat, "value", typeof(DetailsItem).FullName + "..ctor");
                throw new ArgumentException(message, "value");
            }

            _value = value;
        }

        public void RenderAsXml(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Item");
            xmlWriter.WriteValue(_value);
            xmlWriter.WriteEndElement();
        }
    }
}
