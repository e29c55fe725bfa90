/*
 * Event data whose column-name list a handler fills to limit which columns a search covers.
 */
using System;
using System.Collections.Generic;

namespace Sage.LS1.QueryBuilder
{
  
  public class SearchableColumnsEventArgs : EventArgs
  {
    private List<string> _Columns = new List<string>();

    public SearchableColumnsEventArgs()
      : base()
    {
    }


    /// <summary>
    /// Left empty, every column is searched.
    /// </summary>
    public List<string> Columns
    {
      get { return _Columns; }
    }

  }
}
