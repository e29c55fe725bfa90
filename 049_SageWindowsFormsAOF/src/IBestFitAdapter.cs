/*
 * Lists the grid queries a best-fit search needs: current row, row count, row values, and source
 * table and field names, plus a BestFit event. Each method takes the grid object first.
 */
using System;
using System.Windows.Forms;


namespace Sage.Windows.Forms.AOF
{
	public interface IBestFitAdapter
	{
		int GetCurrentRowIndex(object o);
		
		void SetCurrentRowIndex(object o, int index);
        
		int GetRowCount(object o);
        
		string GetRowValue(object o, int rowIndex);
        
		string GetSourceTableName(object o);
        
		string GetCurrentFieldName(object o);

		event EventHandler<BestFitEventArgs> BestFit;
	}
}
