/*
 * Loads a header record definition through tsio_get_head_def and gathers the fields it spans from
 * the file's full field list. Any status other than IoValid throws TsioException. Name,
 * StartFieldNumber and TotalFields read straight from the loaded definition, so TotalFields
 * reports num_fields even when fewer fields were found.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Sage.EstPervasiveDriver.Field;
using Sage.EstPervasiveDriver.PInvoke;
using static Sage.EstPervasiveDriver.PInvoke.TsioStructs;


namespace Sage.EstPervasiveDriver.Record
{
	/// <summary>
	/// Wrap up the Header Record Information
	/// </summary>
	public class HeaderRecord : BaseRecord
	{
		private xio_head_def m_headDef;
		private RecordFieldCollection m_fieldCollection;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="fileNumber"></param>
		/// <param name="recordNumber"></param>
		/// <param name="totalFields"></param>
		public HeaderRecord(short fileNumber, short recordNumber, TsioFieldCollection totalFields)
			: base(fileNumber, recordNumber, TsioRecordType.Header)
		{
			//Load Header Record Information
			m_headDef = new xio_head_def();
			TsioStatus tsioStatus = (TsioStatus)TsioFuncts.tsio_get_head_def(fileNumber, recordNumber, ref m_headDef, 0x01);
			
			// StartFieldNumber reads m_headDef, so this line must follow the get call above.
			m_fieldCollection = new RecordFieldCollection(this.StartFieldNumber);

			if (tsioStatus == TsioStatus.IoValid)	//Ok
			{
				// Field numbers are 1-based. For example, start_field 5 with num_fields 3 takes
				// totalFields[4] through totalFields[6]. Numbers past the end of the list are
				// skipped.
				for (short i = m_headDef.start_field; i < m_headDef.start_field + m_headDef.num_fields; i++)
				{
					if (i-1 < totalFields.Count)
					{
						Fields.Add(totalFields[i - 1]);
					}
				}
			}
			else
			{
				throw new TsioException(tsioStatus);
			}
		}

		internal xio_head_def HeadDef
		{
			get { return m_headDef; }
		}

		public override string Name
		{
			get { return m_headDef.head_desc; }
		}

		public override short StartFieldNumber
		{
			get { return m_headDef.start_field; }
		}

		public override short TotalFields
		{
			get { return m_headDef.num_fields; }
		}

		public override RecordFieldCollection Fields
		{
			get { return m_fieldCollection; }
		}
	}
}
