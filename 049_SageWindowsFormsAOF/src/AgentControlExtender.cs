/*
 * Extends the controls of a form with the data names that the agents read: the column, mapping,
 * table and source table names of each control. The agents find the control of a data column
 * through it (LocateInputControl) and take its data names when they initialise or validate it.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Gives each control the names of the data it shows.
	/// </summary>
	[ProvideProperty("ColumnName", typeof(Control))]
	[ProvideProperty("MappingName", typeof(Control))]
	[ProvideProperty("TableName", typeof(Control))]
	[ProvideProperty("SourceTableName", typeof(Control))]
	public class AgentControlExtender : Component, IExtenderProvider, ISupportInitialize
	{
		private readonly Hashtable _names = new Hashtable();
		private ContainerControl _containerControl;
		private DataTable _dataTable;
		private readonly System.Collections.ArrayList _dataTables = new System.Collections.ArrayList();

		public AgentControlExtender()
		{
		}

		public AgentControlExtender(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>The form or user control whose controls are extended.</summary>
		public ContainerControl ContainerControl
		{
			get { return _containerControl; }
			set { _containerControl = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public bool CanExtend(object extendee)
		{
			return extendee is Control;
		}

		public string GetColumnName(object control) { return Get(control).ColumnName; }
		public void SetColumnName(object control, string value) { Get(control).ColumnName = value; }
		public string GetMappingName(object control) { return Get(control).MappingName; }
		public void SetMappingName(object control, string value) { Get(control).MappingName = value; }
		public string GetTableName(object control) { return Get(control).TableName; }
		public void SetTableName(object control, string value) { Get(control).TableName = value; }
		public string GetSourceTableName(object control) { return Get(control).SourceTableName; }
		public void SetSourceTableName(object control, string value) { Get(control).SourceTableName = value; }

		/// <summary>
		/// The table whose columns the controls show; its name is the table name of the controls
		/// that name none.
		/// </summary>
		public void UseDataTable(DataTable table)
		{
			_dataTable = table;
			if (table != null && !_dataTables.Contains(table))
			{
				_dataTables.Add(table);
			}
		}

		/// <summary>The tables given to <see cref="UseDataTable"/>.</summary>
		public System.Collections.ICollection DataTables
		{
			get { return _dataTables; }
		}

		/// <summary>
		/// The control that shows the data column (by mapping name, else by column name), or null.
		/// </summary>
		public Control LocateInputControl(string columnName)
		{
			if (string.IsNullOrEmpty(columnName))
			{
				return null;
			}
			foreach (DictionaryEntry entry in _names)
			{
				Names names = (Names)entry.Value;
				if (columnName == names.MappingName || columnName == names.ColumnName)
				{
					return entry.Key as Control;
				}
			}
			return null;
		}

		private Names Get(object control)
		{
			Names names = (Names)_names[control];
			if (names == null)
			{
				names = new Names(this);
				_names[control] = names;
			}
			return names;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_names.Clear();
			}
			base.Dispose(disposing);
		}

		private sealed class Names
		{
			private readonly AgentControlExtender _owner;
			private string _tableName = string.Empty;
			private string _sourceTableName = string.Empty;

			internal Names(AgentControlExtender owner)
			{
				_owner = owner;
			}

			internal string ColumnName = string.Empty;
			internal string MappingName = string.Empty;

			internal string TableName
			{
				get { return string.IsNullOrEmpty(_tableName) && _owner._dataTable != null ? _owner._dataTable.TableName : _tableName; }
				set { _tableName = value ?? string.Empty; }
			}

			internal string SourceTableName
			{
				get { return string.IsNullOrEmpty(_sourceTableName) ? TableName : _sourceTableName; }
				set { _sourceTableName = value ?? string.Empty; }
			}
		}
	}
}
