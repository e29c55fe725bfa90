using System;
using System.Collections.Generic;
using System.Xml;

namespace Sage.Messaging
{
    /// <summary>
    /// Read access to a message: its id, its whole XML and the extended XML it carries.
    /// </summary>
    public interface IMessageTypeDescriptorReader
    {
        /// <summary>The id of this message, echoed by the responses to it.</summary>
        string MessageId { get; }

        /// <summary>The message as XML.</summary>
        string Xml { get; }

        /// <summary>The extended XML carried by the message (null when none).</summary>
        string ExtendedXml { get; }
    }

    /// <summary>
    /// A message whose extended XML the sender sets.
    /// </summary>
    public interface IMessageTypeDescriptor : IMessageTypeDescriptorReader
    {
        new string ExtendedXml { get; set; }
    }

    /// <summary>
    /// Describes a message by its type name, with a fresh id, named string attributes and optional
    /// extended XML. Its <see cref="Xml"/> is what a message board sends:
    /// <c>&lt;MessageTypeDescriptor Name="..." MessageId="..." attr="..."&gt;extended xml&lt;/MessageTypeDescriptor&gt;</c>.
    /// </summary>
    public class MessageTypeDescriptor : IMessageTypeDescriptor
    {
        private const string ElementName = "MessageTypeDescriptor";
        private const string NameAttribute = "Name";
        private const string IdAttribute = "MessageId";

        private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>();
        private string _name;
        private string _messageId;
        private string _extendedXml;

        public MessageTypeDescriptor()
            : this(string.Empty)
        {
        }

        public MessageTypeDescriptor(string name)
        {
            _name = name ?? string.Empty;
            _messageId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Reads a descriptor back from its XML.
        /// </summary>
        public static MessageTypeDescriptor Parse(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlElement root = document.DocumentElement;
            MessageTypeDescriptor descriptor = new MessageTypeDescriptor(root.GetAttribute(NameAttribute));
            descriptor._messageId = root.GetAttribute(IdAttribute);
            foreach (XmlAttribute attribute in root.Attributes)
            {
                if (attribute.Name != NameAttribute && attribute.Name != IdAttribute)
                {
                    descriptor._attributes[attribute.Name] = attribute.Value;
                }
            }
            descriptor._extendedXml = root.HasChildNodes ? root.InnerXml : null;
            return descriptor;
        }

        /// <summary>The message type name.</summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// The id of the message. A descriptor made without a type name takes the id as its name too,
        /// as the callers that name a message by its id expect.
        /// </summary>
        public string MessageId
        {
            get { return _messageId; }
            set
            {
                _messageId = value;
                if (string.IsNullOrEmpty(_name))
                {
                    _name = value;
                }
            }
        }

        public string ExtendedXml
        {
            get { return _extendedXml; }
            set { _extendedXml = value; }
        }

        /// <summary>A named string attribute of the message (null when not set).</summary>
        public string this[string name]
        {
            get
            {
                string value;
                return _attributes.TryGetValue(name, out value) ? value : null;
            }
            set { _attributes[name] = value; }
        }

        public string Xml
        {
            get
            {
                XmlDocument document = new XmlDocument();
                XmlElement root = document.CreateElement(ElementName);
                document.AppendChild(root);
                root.SetAttribute(NameAttribute, _name);
                root.SetAttribute(IdAttribute, _messageId);
                foreach (KeyValuePair<string, string> attribute in _attributes)
                {
                    root.SetAttribute(attribute.Key, attribute.Value);
                }
                if (!string.IsNullOrEmpty(_extendedXml))
                {
                    root.InnerXml = _extendedXml;
                }
                return root.OuterXml;
            }
        }
    }

    /// <summary>
    /// A message in its XML form; converts to and from the string that message boards take.
    /// </summary>
    public sealed class Message
    {
        private readonly string _xml;

        private Message(string xml)
        {
            _xml = xml;
        }

        public static implicit operator Message(string xml)
        {
            return xml == null ? null : new Message(xml);
        }

        public static implicit operator string(Message message)
        {
            return message == null ? null : message._xml;
        }

        public override string ToString()
        {
            return _xml;
        }
    }
}
