/*
 * Orders grid columns by a saved grid state: each column's saved state is found by its data name,
 * and columns compare by their saved locations. ColumnManager serves the Telerik grid's columns,
 * ColumnManagerSyncfusion the Syncfusion grid's bound columns.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Syncfusion.Windows.Forms.Grid;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
	public class ColumnManager : IComparer<GridViewDataColumn>
	{
		private readonly Dictionary<string, ColState> _states = new Dictionary<string, ColState>();

		public ColumnManager(Collection<ColState> columns)
		{
			foreach (ColState state in columns)
			{
				_states[state.DataName] = state;
			}
		}

		/// <summary>The saved state of the column, or null.</summary>
		public ColState GetState(string dataName)
		{
			ColState state;
			return dataName != null && _states.TryGetValue(dataName, out state) ? state : null;
		}

		public int Compare(GridViewDataColumn x, GridViewDataColumn y)
		{
			return GetState(x.FieldName).Location.CompareTo(GetState(y.FieldName).Location);
		}
	}

	public class ColumnManagerSyncfusion : IComparer
	{
		private readonly ColumnManager _states;

		public ColumnManagerSyncfusion(Collection<ColState> columns)
		{
			_states = new ColumnManager(columns);
		}

		/// <summary>The saved state of the column, or null.</summary>
		public ColState GetState(string dataName)
		{
			return _states.GetState(dataName);
		}

		public int Compare(object x, object y)
		{
			return GetState(((GridBoundColumn)x).MappingName).Location.CompareTo(GetState(((GridBoundColumn)y).MappingName).Location);
		}
	}
}
