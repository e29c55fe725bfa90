using System.Collections.Specialized;
using System.Data;

using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Gives columns of a table their valid-value check: the named component (business agents
	/// category), an <see cref="IValidValueColumnCheck"/>, is kept in each column's extended
	/// properties under the interface's name, where the drop-list agents look for it.
	/// </summary>
	public class ColumnValidateValuesAgent
	{
		private readonly StringCollection _columnNames = new StringCollection();

		/// <summary>The name of the check's component.</summary>
		public string ComponentName { get; set; }

		/// <summary>The columns that get the check.</summary>
		public StringCollection ColumnNames
		{
			get { return _columnNames; }
		}

		public void Activate(WorkingSet workingSet, DataTable table)
		{
			IValidValueColumnCheck check = (IValidValueColumnCheck)ComponentFactory.CreateNamedComponent(ComponentName, Sage.Business.AOF.Constants.ComponentCategories.BusinessAgents);
			foreach (string columnName in _columnNames)
			{
				table.Columns[columnName].ExtendedProperties[typeof(IValidValueColumnCheck).Name] = check;
			}
		}
	}
}
