using System;
using System.Collections.Generic;

using Sage.EstPervasiveDriver.Field;
using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver.Record
{
	/// <summary>
	/// Wraps up a standard (data) record definition.
	/// </summary>
	public class StandardRecord : BaseRecord
	{
		private TsioStructs.xio_rec_def m_recDef;
		private RecordFieldCollection m_fieldCollection;

		public StandardRecord(short fileNumber, short recordNumber, TsioFieldCollection totalFields)
			: base(fileNumber, recordNumber, TsioRecordType.Record)
		{
			m_recDef = new TsioStructs.xio_rec_def();
			short status = TsioFuncts.tsio_get_rec_def(fileNumber, recordNumber, ref m_recDef, 0x01);
			if (status != 0)
			{
				throw new TsioException(status);
			}
			m_fieldCollection = new RecordFieldCollection(this.StartFieldNumber);
			for (short i = m_recDef.start_field; i < m_recDef.start_field + m_recDef.num_fields; i++)
			{
				if (i - 1 < totalFields.Count)
				{
					m_fieldCollection.Add(totalFields[i - 1]);
				}
			}
		}

		public override string Name
		{
			get { return m_recDef.rec_desc; }
		}

		public override short StartFieldNumber
		{
			get { return m_recDef.start_field; }
		}

		public override short TotalFields
		{
			get { return m_recDef.num_fields; }
		}

		public override RecordFieldCollection Fields
		{
			get { return m_fieldCollection; }
		}

		/// <summary>
		/// The names of the primary key fields, comma separated.
		/// </summary>
		public string PrimaryKeyFieldNames
		{
			get
			{
				List<string> names = new List<string>();
				foreach (TsioField recordField in m_fieldCollection)
				{
					if (recordField.IsPrimaryKey())
					{
						names.Add(recordField.Name);
					}
				}
				return string.Join(",", names.ToArray());
			}
		}
	}

	/// <summary>
	/// The standard records of a data file, in record-number order.
	/// </summary>
	public class StandardRecordCollection : List<StandardRecord>
	{
	}

	/// <summary>
	/// The header records of a data file, in header-number order.
	/// </summary>
	public class HeaderCollection : List<HeaderRecord>
	{
	}
}
