using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriverUtils
{
    /// <summary>
    /// A small class that contains information pertinant to a pervasive record.  This
    /// class's main purpose is to expose pervasive record information to calling programs
    /// who don't necessarily want to create a BaseRecord object for some tasks they care 
    /// to complete
    /// </summary>
    public class PervasiveRecordInfo
    {
        private short   m_number;
        private string  m_recordName;
        private TsioRecordType  m_recordType;
        /// <summary>
        /// Defaults to an empty string. The BaseRecord constructor only sets it for standard
        /// records, so other record types keep "".
        /// </summary>
        private string m_primaryKeyFieldNames = "";

        public PervasiveRecordInfo(short number, string tableName, TsioRecordType recordType, string primaryKeyFieldNames)
        {
            m_number = number;
            m_recordName = tableName;
            m_recordType = recordType;
            m_primaryKeyFieldNames = primaryKeyFieldNames;
        }

        /// <summary>
        /// Copies the values from an existing record so callers can keep this lightweight
        /// description instead of the record itself.
        /// </summary>
        public PervasiveRecordInfo(BaseRecord record)
        {
            m_number = record.RecordNumber;
            m_recordName = record.Name;
            m_recordType = record.RecordType;
            // The cast is valid only because a Standard record type is expected to be a
            // StandardRecord. Other types have no primary key names here.
            if (record.RecordType == TsioRecordType.Record)
            {
                m_primaryKeyFieldNames = ((StandardRecord)record).PrimaryKeyFieldNames;
            }
        }

        public short Number
        {
            get
            {
                return m_number;
            }
        }

        public string Name
        {
            get
            {
                return m_recordName;
            }
        }

        public TsioRecordType RecordType
        {
            get
            {
                return m_recordType;
            }
        }

        public string PrimaryKeyFieldNames
        {
            get
            {
                return m_primaryKeyFieldNames;
            }
        }

        /// <summary>
        /// Returns the name so instances can be bound straight into list controls.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
