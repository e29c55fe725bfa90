/*
 * Holds the ColumnHelp entries of a grid help as a typed list over CollectionBase.
 */
using System.Collections;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// The column help entries of a <see cref="GridHelp"/>.
	/// </summary>
	public class ColumnHelpCollection : CollectionBase
	{
		public ColumnHelp this[int index]
		{
			get { return (ColumnHelp)List[index]; }
		}

		public void AddRange(ColumnHelp[] columnHelps)
		{
			// Adds in array order, each through Add; a null array throws in the foreach.
			foreach (ColumnHelp columnHelp in columnHelps)
			{
				Add(columnHelp);
			}
		}

		public int Add(ColumnHelp columnHelp)
		{
			return List.Add(columnHelp);
		}

		public void Remove(ColumnHelp columnHelp)
		{
			List.Remove(columnHelp);
		}
	}
}
