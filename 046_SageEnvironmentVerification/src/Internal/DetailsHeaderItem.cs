/*
 * Holds one non-empty header line of a check's details and writes it as a HeaderItem element whose
 * text is the stored value.
 */
using System;
using System.Xml;
using System.Threading;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    [Serializable]
    internal sealed class DetailsHeaderItem : IDetailsItem
    {
        private readonly string _value;

        /// <summary>
        /// Rejects null or empty text, so a rendered header never has empty content.
        /// </summary>
        public DetailsHeaderItem(string value)
        {
            if ((null == value) || (0 == value.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Strings.EmptyStringErrorFormat, "value", typeof(DetailsHeaderItem).FullName + "..ctor");
                throw new ArgumentException(message, "value");
            }

            _value = value;
        }

        public void RenderAsXml(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("HeaderItem");
            xmlWriter.WriteValue(_value);
            xmlWriter.WriteEndElement();
        }
    }
}
