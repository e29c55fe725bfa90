/*
 * Names the kinds of grid selection and defines a contract for reading the current selection,
 * getting a context menu for each selection kind, adding items to it and enabling them by their
 * text.
 */
using System.Windows.Forms;

namespace Sage.AOF 
{
	public enum GridSelectionState 
	{
		Nothing,
		SingleCell,	
		MultipleRows,
		OneRow,
		GridSection,			
		MultipleColumns,			
		OneColumn,	
		CellsInColumn,
		Editing,
		EntireTable,
		All
	}

	public interface IGridFacilities 
	{
		GridSelectionState GetSelectionState();
		ContextMenu StateMenu(GridSelectionState state);	
		void AddToMenu(GridSelectionState state, MenuItem item, bool addSeparator);
		void SetEnabledState(string text, bool state, GridSelectionState type);
	}
}
