using System;
using System.Collections.Generic;

using Sage.EstPervasiveDriver.Field;
using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver.Key
{
	/// <summary>
	/// An alternate key of a data file: the record it belongs to and its fields in key order.
	/// </summary>
	public class AlternateKey
	{
		private short m_recordNumber;
		private short m_number;
		private TsioStructs.xio_key_def m_keyDef;
		private TsioFieldCollection m_keyFields = new TsioFieldCollection();

		public AlternateKey(short recordNumber, short number, TsioStructs.xio_key_def keyDef)
		{
			m_recordNumber = recordNumber;
			m_number = number;
			m_keyDef = keyDef;
		}

		public short RecordNumber
		{
			get { return m_recordNumber; }
		}

		public short Number
		{
			get { return m_number; }
		}

		public bool AllowDuplicates
		{
			get { return m_keyDef.duplicates != 0; }
		}

		public TsioFieldCollection KeyFields
		{
			get { return m_keyFields; }
		}

		/// <summary>
		/// The names of the key fields in key order, comma separated.
		/// </summary>
		public string FieldsInSequence
		{
			get
			{
				List<string> names = new List<string>();
				foreach (TsioField keyField in m_keyFields)
				{
					names.Add(keyField.Name);
				}
				return string.Join(",", names.ToArray());
			}
		}
	}

	/// <summary>
	/// The alternate keys of a data file or record.
	/// </summary>
	public class AlternateKeyCollection : List<AlternateKey>
	{
	}
}
