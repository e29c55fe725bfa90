using System;

using Sage.EstPervasiveDriver.Field;
using Sage.EstPervasiveDriver.Key;
using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver.Record
{
	/// <summary>
	/// A header or standard record of an open data file: its number, its fields and its keys.
	/// </summary>
	public abstract class BaseRecord : IPervasiveRecord
	{
		private short m_fileNumber;
		private short m_recordNumber;
		private TsioRecordType m_recordType;
		private AlternateKeyCollection m_keys = new AlternateKeyCollection();

		protected BaseRecord(short fileNumber, short recordNumber, TsioRecordType recordType)
		{
			m_fileNumber = fileNumber;
			m_recordNumber = recordNumber;
			m_recordType = recordType;
		}

		public abstract string Name { get; }
		public abstract short StartFieldNumber { get; }
		public abstract short TotalFields { get; }
		public abstract RecordFieldCollection Fields { get; }

		public short FileNumber
		{
			get { return m_fileNumber; }
		}

		public short RecordNumber
		{
			get { return m_recordNumber; }
		}

		public TsioRecordType RecordType
		{
			get { return m_recordType; }
		}

		public DataFileType FileType
		{
			get { return TsioFuncts.tsio_get_file_type(m_fileNumber); }
		}

		/// <summary>
		/// The alternate keys of the record.
		/// </summary>
		public AlternateKeyCollection Keys
		{
			get { return m_keys; }
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
