/*
 * Turns the XML that SendMessage returns into typed responses and back. MessageResponseCollection
 * wraps the text in a root, picks out every Success and Error element at any depth, and builds a
 * SuccessResponse or ErrorResponse from its attributes. Each then fills its own
 * ReturnParamCollection through ReadReturnParams. The responses are sorted into a ResponseList or
 * an ErrorResponseList by element name. Going the other way, MessageResponse.Xml writes the
 * element named by the subclass's ElementName, then the MessageId, then the subclass attributes
 * from WriteContent, then one ReturnParam child per value.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Sage.Messaging
{
    /// <summary>
    /// A named value returned with a response, with the name of its type.
    /// </summary>
    public class ReturnParam
    {
        private readonly string _name;
        private readonly string _value;
        private readonly string _typeName;

        /// <summary>
        /// Keeps the values as given, null included. Xml writes a null type or value as empty text,
        /// and ReadReturnParams never passes null because GetAttribute returns an empty string for
        /// a missing attribute.
        /// </summary>
        public ReturnParam(string name, string value, string typeName)
        {
            _name = name;
            _value = value;
            _typeName = typeName;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Value
        {
            get { return _value; }
        }

        public string TypeName
        {
            get { return _typeName; }
        }
    }

    /// <summary>
    /// The return values of one response.
    /// </summary>
    public class ReturnParamCollection : IEnumerable
    {
        /// <summary>
        /// Keeps insertion order, which is the order Xml writes the ReturnParam elements in.
        /// Duplicate names are accepted.
        /// </summary>
        private readonly List<ReturnParam> _params = new List<ReturnParam>();

        public void Add(ReturnParam param)
        {
            _params.Add(param);
        }

        /// <summary>The value of the given name, or null.</summary>
        public ReturnParam Find(string name)
        {
            // String equality here is ordinal and case-sensitive, and Find returns the first match
            // in insertion order, so with duplicate names a later entry is never found.
            return _params.Find(p => p.Name == name);
        }

        public int Count
        {
            get { return _params.Count; }
        }

        /// <summary>
        /// The non-generic enumerator yields items typed as object, so callers such as the Xml
        /// getter cast each one to ReturnParam in their foreach.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _params.GetEnumerator();
        }
    }

    /// <summary>
    /// One response to a message.
    /// </summary>
    public interface IMessageResponse
    {
        string MessageId { get; }

        ReturnParamCollection ReturnParams { get; }

        string Xml { get; }
    }

    /// <summary>
    /// A response that reports a failure of one target.
    /// </summary>
    public interface IErrorResponse : IMessageResponse
    {
        /// <summary>The target that failed.</summary>
        string TargetId { get; }

        /// <summary>What went wrong.</summary>
        string ErrorMessage { get; }
    }

    /// <summary>
    /// A response to a message; its <see cref="Xml"/> is
    /// <c>&lt;Success MessageId=".."&gt;&lt;ReturnParam Name=".." Type=".."&gt;value&lt;/ReturnParam&gt;...&lt;/Success&gt;</c>
    /// (element Error for an error response).
    /// </summary>
    public abstract class MessageResponse : IMessageResponse
    {
        private readonly string _messageId;
        /// <summary>
        /// Made once per response and shared with callers through ReturnParams. ReadReturnParams
        /// appends to it, so reading the same element twice gives duplicate entries.
        /// </summary>
        private readonly ReturnParamCollection _returnParams = new ReturnParamCollection();

        protected MessageResponse(string messageId)
        {
            _messageId = messageId;
        }

        public string MessageId
        {
            get { return _messageId; }
        }

        public ReturnParamCollection ReturnParams
        {
            get { return _returnParams; }
        }

        /// <summary>The name of the response element.</summary>
        protected abstract string ElementName { get; }

        /// <summary>Writes what the response adds to its attributes and return values.</summary>
        protected virtual void WriteContent(XmlWriter writer)
        {
        }

        public string Xml
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                XmlWriterSettings settings = new XmlWriterSettings();
                // Leaving out the declaration keeps the result a bare fragment, which
                // MessageResponseCollection can wrap in its own root element.
                settings.OmitXmlDeclaration = true;
                // Disposing the writer flushes it, which is why the builder is read only after the
                // using block ends.
                using (XmlWriter writer = XmlWriter.Create(builder, settings))
                {
                    writer.WriteStartElement(ElementName);
                    // A null id is written as an empty attribute rather than left out, so the
                    // MessageId attribute is always present.
                    writer.WriteAttributeString("MessageId", _messageId ?? string.Empty);
                    // Subclass attributes go here, while the response element is still open and
                    // before any child starts; written later, they would belong to a ReturnParam
                    // child.
                    WriteContent(writer);
                    foreach (ReturnParam param in _returnParams)
                    {
                        writer.WriteStartElement("ReturnParam");
                        writer.WriteAttributeString("Name", param.Name);
                        writer.WriteAttributeString("Type", param.TypeName ?? string.Empty);
                        // WriteString escapes markup characters, so a value such as a<b is stored
                        // as text and comes back unescaped through InnerText.
                        writer.WriteString(param.Value ?? string.Empty);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                return builder.ToString();
            }
        }

        internal void ReadReturnParams(XmlElement element)
        {
            // GetElementsByTagName searches every descendant, not only direct children, so
            // ReturnParam elements nested deeper are collected too.
            foreach (XmlElement param in element.GetElementsByTagName("ReturnParam"))
            {
                // A missing Name or Type attribute is read back as an empty string, not null, so a
                // value that round-trips can differ from one built with null.
                _returnParams.Add(new ReturnParam(param.GetAttribute("Name"), param.InnerText, param.GetAttribute("Type")));
            }
        }
    }

    /// <summary>
    /// A successful answer to a message.
    /// </summary>
    public class SuccessResponse : MessageResponse
    {
        public SuccessResponse(string messageId)
            : base(messageId)
        {
        }

        protected override string ElementName
        {
            get { return "Success"; }
        }
    }

    /// <summary>
    /// The failure of one target to handle a message.
    /// </summary>
    public class ErrorResponse : MessageResponse, IErrorResponse
    {
        private readonly string _targetId;
        private readonly string _errorMessage;

        public ErrorResponse(string messageId, string targetId, string errorMessage)
            : base(messageId)
        {
            _targetId = targetId;
            _errorMessage = errorMessage;
        }

        public string TargetId
        {
            get { return _targetId; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
        }

        protected override string ElementName
        {
            get { return "Error"; }
        }

        protected override void WriteContent(XmlWriter writer)
        {
            // A null target or message is written as an empty attribute, and reading it back gives
            // an empty string rather than null.
            writer.WriteAttributeString("TargetId", _targetId ?? string.Empty);
            writer.WriteAttributeString("ErrorMessage", _errorMessage ?? string.Empty);
        }
    }

    /// <summary>
    /// The responses of a message board to one message, read from the XML that SendMessage returns.
    /// </summary>
    public class MessageResponseCollection
    {
        /// <summary>
        /// Successes and errors are kept in separate lists. Each list follows document order, but
        /// the interleaving between the two lists is not kept.
        /// </summary>
        private readonly ResponseList _successes = new ResponseList();
        private readonly ErrorResponseList _errors = new ErrorResponseList();

        public MessageResponseCollection(string xml)
        {
            // Null or empty input leaves both lists empty instead of making LoadXml throw.
            if (string.IsNullOrEmpty(xml))
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            // Wrapping the text in a Responses root lets it hold several top-level response
            // elements, which LoadXml alone would reject as more than one root. Malformed input
            // still throws XmlException.
            document.LoadXml("<Responses>" + xml + "</Responses>");
            // The union returns its matches in document order from any depth. Because only Success
            // and Error can match, every element that isn't Success is handled as an Error.
            foreach (XmlElement element in document.DocumentElement.SelectNodes("//Success|//Error"))
            {
                if (element.Name == "Success")
                {
                    SuccessResponse success = new SuccessResponse(element.GetAttribute("MessageId"));
                    success.ReadReturnParams(element);
                    _successes.Add(success);
                }
                else
                {
                    ErrorResponse error = new ErrorResponse(element.GetAttribute("MessageId"), element.GetAttribute("TargetId"), element.GetAttribute("ErrorMessage"));
                    error.ReadReturnParams(element);
                    _errors.Add(error);
                }
            }
        }

        public ResponseList Successes
        {
            get { return _successes; }
        }

        public ErrorResponseList Errors
        {
            get { return _errors; }
        }

        public int SuccessCount
        {
            get { return _successes.Count; }
        }

        public int ErrorCount
        {
            get { return _errors.Count; }
        }

        public string FormattedErrorString
        {
            get { return _errors.FormattedErrorString; }
        }
    }

    /// <summary>
    /// Responses in the order they were given.
    /// </summary>
    public class ResponseList : IEnumerable
    {
        private readonly List<IMessageResponse> _items = new List<IMessageResponse>();

        internal void Add(IMessageResponse response)
        {
            _items.Add(response);
        }

        /// <summary>The response at the index, or null past the end.</summary>
        public MessageResponse Item(int index)
        {
            // A negative or too-large index gives null rather than throwing. The cast throws
            // InvalidCastException for an item that is an IMessageResponse but not a
            // MessageResponse.
            return index >= 0 && index < _items.Count ? (MessageResponse)_items[index] : null;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    /// <summary>
    /// Error responses, with their messages as one text.
    /// </summary>
    public class ErrorResponseList : ResponseList
    {
        /// <summary>Each error's message on its own line.</summary>
        public string FormattedErrorString
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                // The foreach casts each stored item to IErrorResponse as it enumerates.
                foreach (IErrorResponse error in this)
                {
                    // A line break goes only between messages. For example, errors A and B give A,
                    // a line break, then B; one error gives its message alone, and no errors give
                    // an empty string.
                    if (builder.Length > 0)
                    {
                        builder.AppendLine();
                    }
                    builder.Append(error.ErrorMessage);
                }
                return builder.ToString();
            }
        }
    }
}
