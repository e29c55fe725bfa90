using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// The event sources, besides the diagnostics ones, that the product writes to its own log
    /// (the list in Strings.EventLogSourcesXml).
    /// </summary>
    [XmlRoot("EventLogSources")]
    public sealed class EventLogSources
    {
        private List<EventLogSource> _eventLogSourceList = new List<EventLogSource>();

        [XmlElement("EventLogSource")]
        public List<EventLogSource> EventLogSourceList
        {
            get { return _eventLogSourceList; }
        }

        public static EventLogSources DeSerialize()
        {
            using (StringReader reader = new StringReader(Strings.EventLogSourcesXml))
            {
                return (EventLogSources)new XmlSerializer(typeof(EventLogSources)).Deserialize(reader);
            }
        }
    }

    /// <summary>
    /// One event source of <see cref="EventLogSources"/>.
    /// </summary>
    public sealed class EventLogSource
    {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
