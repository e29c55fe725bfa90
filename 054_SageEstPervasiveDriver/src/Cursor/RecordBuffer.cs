using System;

using Sage.EstPervasiveDriver.Field;

namespace Sage.EstPervasiveDriver.Cursor
{
	/// <summary>
	/// The values of one record's fields, by position or field name.
	/// </summary>
	public class RecordBuffer : IDataBuffer
	{
		private RecordFieldCollection m_fields;
		private object[] m_data;

		public RecordBuffer(RecordFieldCollection fields)
		{
			m_fields = fields;
			m_data = new object[fields.Count];
		}

		/// <summary>
		/// Empties every value (null), which the engine writes as the field's empty value.
		/// </summary>
		public void Clear()
		{
			Array.Clear(m_data, 0, m_data.Length);
		}

		public int Count()
		{
			return m_data.Length;
		}

		public object this[int ordinal]
		{
			get { return m_data[ordinal]; }
			set { m_data[ordinal] = value; }
		}

		public object this[string fieldName]
		{
			get { return m_data[ordinalOf(fieldName)]; }
			set { m_data[ordinalOf(fieldName)] = value; }
		}

		public object[] Data
		{
			get { return m_data; }
		}

		private int ordinalOf(string fieldName)
		{
			TsioField field = m_fields[fieldName];
			if (field == null)
			{
				throw new ArgumentException(String.Format("No field {0} in the record.", fieldName), "fieldName");
			}
			return m_fields.IndexOf(field);
		}
	}
}
