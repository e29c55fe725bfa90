/*
 * Event data reporting a row-count limit and the larger count a query would have returned.
 */
using System;


namespace Sage.LS1.QueryBuilder
{
  
  public class ThresholdViolationEventArgs : EventArgs
  {
    private int _maxRows = -1;
    private int _selectRows = -1;

    /// <summary>
    /// QueryBuilder raises this only when selectedRows is greater than maxRows.
    /// </summary>
    public ThresholdViolationEventArgs(int maxRows, int selectedRows)
    {
      _maxRows = maxRows;
      _selectRows = selectedRows;
    }

    public int MaxRows
    {
      get { return _maxRows; }
      set { _maxRows = value; }
    }

    public int SelectedRows
    {
      get { return _selectRows; }
      set { _selectRows = value; }
    }

  }
}
