/*
 * Keeps TsioField objects in list order and mirrors each one in a hashtable keyed by field name,
 * so callers can look a field up by position or by name. The clear and remove hooks keep the two
 * stores in step.
 */
using System;
using System.Collections;

namespace Sage.EstPervasiveDriver.Field
{
	public class RecordFieldCollection : CollectionBase
	{
		//member vars

		// not readonly due to serialization
		private short m_startingFieldIndex;

		// very important to have this hashtable, and to insert/remove from here simultaneaously as is
		private Hashtable m_fieldsMap = new Hashtable();

		// constructor
		public RecordFieldCollection(short startingFieldIndex)
		{
			m_startingFieldIndex = startingFieldIndex;
		}


		#region getters
		public short StartingFieldIndex
		{
			get{ return m_startingFieldIndex; }
		}

		#endregion

		protected override void OnClear()
		{
			base.OnClear ();
			m_fieldsMap.Clear ();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			base.OnRemoveComplete (index, value);
			TsioField field = value as TsioField;
			if (field != null)
				m_fieldsMap.Remove (field.Name);
		}

		//---------------- method(s) --------------------
		public int IndexOf(TsioField field)
		{
			return (List.IndexOf (field));
		}
		//---------------- method(s) --------------------
		public int Add(TsioField field)
		{
			// The name goes into the map before the list, so a duplicate name throws from
			// Hashtable.Add and never reaches the list. A field object already in the list returns
			// -1.
			if (!List.Contains (field))
			{
				m_fieldsMap.Add(field.Name, field);
				return(List.Add (field) );
			}

			return -1;
		}

		//---------------- method(s) --------------------
		public TsioField this[int index]
		{
			get
			{
				// An index at or past Count gives null rather than throwing.
				if(index < List.Count)
					return List[index] as TsioField;
				return null;
			}
		}

		//---------------- method(s) --------------------
		public TsioField this[string fieldName]
		{
			get
			{
				// An unknown name gives null.
				return m_fieldsMap[fieldName] as TsioField;
			}
		}

	}
}
