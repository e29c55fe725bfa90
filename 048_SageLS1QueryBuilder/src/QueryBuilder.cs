using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;

using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.LS1.QueryBuilder
{
  public class QueryBuilder : IDisposable
  {    
    private string entitySetName = string.Empty;
    private string entityName = string.Empty;
    private string entityOperationSetName = string.Empty;
    private DataSet _databaseResult = null;
    private SortableDataView _finalResult = null;
    private Dictionary<string, FilterReferenceDataSet.FilterRow> criterias = new Dictionary<string, FilterReferenceDataSet.FilterRow>();
    private string _searchTarget = string.Empty;
    private string _targetTable = string.Empty;
    private string _dataSourceConnectionType = null;
    private List<string> _searchableColumns = new List<string>();
    private bool _enforceThresholds = false;
    private int maxRows = System.Int32.MaxValue;
    private TaskSession _taskSession = null;

    private string _metaDataConnectionType = "CoreConnection";

    private Hashtable _entityOperationParameters = new Hashtable();
    /// <summary>
    /// Gets/sets the entity operation parameters.
    /// </summary>
    public Hashtable EntityOperationParameters
    {
      get { return _entityOperationParameters; }
      set { _entityOperationParameters = value; }
    }
    /// <summary>
    /// Gets/sets the EnforceThresholds.
    /// </summary>
    public bool EnforceThresholds
    {
      get { return _enforceThresholds; }
      set { _enforceThresholds = value; }
    }
    /// <summary>
    /// Gets/Sets the TaskSession
    /// </summary>
    public TaskSession TaskSessionReference
    {
      get { return _taskSession; }
      set { _taskSession = value; }
    }

    /// <summary>
    /// This event fires after EntityRefresh has been requested and the DB query has been completed 
    /// </summary>
    public event EventHandler<EntityRefreshEventArgs> EntityRefreshed;

    /// <summary>
    /// This event fires after a threshold is violated.
    /// </summary>
    public event EventHandler<ThresholdViolationEventArgs> ThresholdViolated;

    /// <summary>
    /// This event fires when the columns to be searched are requested.
    /// </summary>
    public event EventHandler<SearchableColumnsEventArgs> ProvideSearchableColumns;

    public QueryBuilder(string EntitySetName, string EntityName, string EntityOperationSetName, string metaDataConnectionType, string dataSourceConnectionType)
    {
      this.entitySetName = EntitySetName;
      this.entityName = EntityName;
      this.entityOperationSetName = EntityOperationSetName;
      this._metaDataConnectionType = metaDataConnectionType;

      // Use entity's connection type unless otherwise specified.
      if (dataSourceConnectionType == "UseEntityConnectionType")
        this._dataSourceConnectionType = null;
      else
        this._dataSourceConnectionType = dataSourceConnectionType;
    }

    /// <summary>
    /// Gets or sets the target where the search is to be performed.
    /// </summary>
    public string SearchTarget
    {
      get { return _searchTarget; }
      set { _searchTarget = value; }
    }

    /// <summary>
    /// Gets or sets the target table within a completed dataset that will have the search performed against it.
    /// </summary>
    public string SearchTargetTable
    {
      get { return _targetTable; }
      set { _targetTable = value; }
    }

    /// <summary>
    /// Gets/Sets the maximum number of rows to be returned.
    /// </summary>
    public int MaxRows
    {
      get { return maxRows; }
      set { maxRows = value; }
    }


    /// <summary>
    /// Gets/Sets the datasource connection type.
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("The Entity connection type. Tells the EntityService to retrieve data from a particular database.")]
    public string DatasourceConnectionType
    {
      get { return this._dataSourceConnectionType; }
      set { this._dataSourceConnectionType = value; }
    }

    /// <summary>
    /// Gets/Sets the meta data connection type.
    /// </summary>
    [global::System.ComponentModel.DescriptionAttribute("The meta database connection type. Tells the QueryBuilder to retrieve meta data from a particular database.")]
    public string MetaDataConnectionType
    {
      get { return this._metaDataConnectionType; }
      set { this._metaDataConnectionType = value; }
    }

    public void AddCriteria(string key, string filterReferenceName, string columnName, FilterReferenceDataSet.ComparisonOperator comparisonOperator, string value)
    {
      this.AddCriteria(key, filterReferenceName, key, columnName, comparisonOperator, new string[] { value }, this._metaDataConnectionType);
    }

    public void AddCriteria(string key, string filterReferenceName, string columnName, FilterReferenceDataSet.ComparisonOperator comparisonOperator, string value1, string value2)
    {
      this.AddCriteria(key, filterReferenceName, key, columnName, comparisonOperator, new string[] { value1, value2 }, this._metaDataConnectionType);
    }

    public void AddCriteria(string key, string filterReferenceName, string columnName, FilterReferenceDataSet.ComparisonOperator comparisonOperator, string[] values)
    {
      this.AddCriteria(key, filterReferenceName, key, columnName, comparisonOperator, values, this._metaDataConnectionType);
    }

    /// <summary>
    /// Adds Filter Criteria in a simple and convenient way.
    /// <para>
    /// Example: this.AddCriteria("SomeID", "LogViewerActiveQueueAndCompleted", "ASCQueue.UserCurrentQueueID", FilterReferenceDataSet.ComparisonOperator.EqualTo, TaskUtils.GetUserCurrentQueueID());
    /// </para>
    /// </summary>
    /// <param name="key">A string key that uniqueley identifies the filter term, if a duplicate is added it replaces the old value.</param>
    /// <param name="filterReferenceName">The name of the filter reference. This tells us what tables and joins exist.</param>
    /// <param name="filterDisplayName">The display name of the filter that gets added to the filter criteria.</param>
    /// <param name="columnName">The name of the column. The FilterableColumn FilterableColumnName property.</param>
    /// <param name="comparisonOperator">What condition is being applied to this term (ie ==, <, >, !=, In, Between...).</param>
    /// <param name="values">String array of values. These can contain wildcards where applicable. Null is substituted where 
    /// no data is supplied in the array.ie AddCriteria("key", "refname", "member1", 1, "", "test") yields test being used in the 
    /// filter not an empty string.</param>
    /// <param name="connectionType">Type of data source to use.</param>
    private void AddCriteria(string key, string filterReferenceName, string filterDisplayName, string columnName, FilterReferenceDataSet.ComparisonOperator comparisonOperator, string[] values, string connectionType)
    {
      FilterReferenceDataSet.FilterRow terms;

      if (this.criterias.ContainsKey(key)) // update existing filter
      {
        terms = this.criterias[key];
        FilterReferenceDataSet ds = (FilterReferenceDataSet)terms.Table.DataSet;

        if (terms.DisplayName == filterDisplayName)
        {
          if (terms.FilterReferenceRow.Name != filterReferenceName)
          {
            throw new SystemException("All critiera within a given key must use the same FilterReferenceName.");
          }

          FilterReferenceDataSet.FilterCriteriaTermRow term = terms.AddFilterCriteriaTerm(false);
          if (terms.GetFilterCriteriaTermRows().Length > 1)
          {
            term.LogicalOperatorId = 1; // and
          }
          term.ComparisonOperatorId = (int)comparisonOperator;

          term.FilterableColumnId = ds.FilterableColumn.FindByFilterableColumnName(columnName).FilterableColumnId;
          foreach (string value in values)
          {
            term.AddFilterCriteriaTermValue().Value = value;
          }
        }
      }
      else  // create new criteria
      {
        FilterReferenceDataSet ds = FilterReferenceDataSet.SelectByFilterReferenceName(filterReferenceName, connectionType);
        FilterReferenceDataSet.FilterReferenceRow reference = ds.FilterReference[0];
        terms = reference.GetFilterRow(filterDisplayName);
        if (terms == null)
        {
          terms = reference.AddFilterRow();
          terms.DisplayName = filterDisplayName;
          terms.FilterSource = FilterReferenceDataSet.FilterSource.None;
        }

        FilterReferenceDataSet.FilterCriteriaTermRow term = terms.GetFilterCriteriaTermRows()[0];
        if (terms.GetFilterCriteriaTermRows().Length > 1)
        {
          term.LogicalOperatorId = 1; // and
        }
        term.ComparisonOperatorId = (int)comparisonOperator;
        term.FilterableColumnId = ds.FilterableColumn.FindByFilterableColumnName(columnName).FilterableColumnId;

        term.GetFilterCriteriaTermValueRows()[0].Delete();
        foreach (string value in values)
        {
          term.AddFilterCriteriaTermValue().Value = value;
        }
 
        this.AddCriteria(key, terms);  
      }
    }

    /// <summary>
    /// Adds or replaces filter criteria.
    /// </summary>
    /// <param name="key">A string key that uniqueley identifies the filter term, if a duplicate is added it replaced the old value.</param>
    /// <param name="terms">The filter criteria you wish to add.</param>
    public void AddCriteria(string key, FilterReferenceDataSet.FilterRow terms)
    {
      if (criterias.ContainsKey(key))
      {
        criterias.Remove(key);
      }
      criterias.Add(key, terms);
    }
    public void RemoveCriteria(string key)
    {
      if (criterias.ContainsKey(key))
      {
        criterias.Remove(key);
      }
    }

    /// <summary>
    /// Identical to AddCriteria where the defined key is non-existant.  Included for clearity and correctness because the function is overloaded.
    /// </summary>
    /// <param name="key">A string key that uniqueley identifies the filter term, if the key does not exist nothing occurs.</param>
    /// <param name="terms">The filter criteria you wish to replace.</param>
    public void ReplaceCriteria(string key, FilterReferenceDataSet.FilterRow terms)
    {
      if (criterias.ContainsKey(key))
      {
        criterias.Remove(key);
      }
      criterias.Add(key, terms);
    }
    public void ClearCriteria()
    {
      criterias.Clear();
    }

    public string WhereClause()
    {
      if (CriteriaContainsNonDatabaseField())
        // wiring in already executed database query
        return string.Empty;

      string where = string.Empty;
      List<string> whereList = new List<string>();
      foreach (FilterReferenceDataSet.FilterRow fr in criterias.Values)
      {
        List<string> filterRowList = new List<string>();
        foreach (FilterReferenceDataSet.FilterCriteriaTermRow fcr in fr.GetFilterCriteriaTermRows())
          filterRowList.Add(string.Format("{0}", fcr.BuildExpressionForWhereClause()));
        whereList.Add(string.Format("({0})", string.Join(" ", filterRowList.ToArray())));
      }
      where = string.Join(" AND ", whereList.ToArray());
      return where;
    }
   
    private string InMemoryFilterExpression()
    {
      if (!CriteriaContainsNonDatabaseField())
        // wiring in already executed database query
        return string.Empty;

      string expression = string.Empty;
      List<string> expressionList = new List<string>();
      foreach (FilterReferenceDataSet.FilterRow fr in criterias.Values)
      {
        List<string> filterRowList = new List<string>();
        foreach (FilterReferenceDataSet.FilterCriteriaTermRow fcr in fr.GetFilterCriteriaTermRows())
          filterRowList.Add(string.Format("{0}", fcr.BuildExpressionForDataSetFilter()));
        expressionList.Add(string.Format("({0})", string.Join(" ", filterRowList.ToArray())));
      }
      expression = string.Join(" AND ", expressionList.ToArray());
      return expression;
    }

    internal bool CriteriaContainsNonDatabaseField()
    {
      bool retVal = false;
      foreach (FilterReferenceDataSet.FilterRow fr in criterias.Values)
      {
        foreach (FilterReferenceDataSet.FilterCriteriaTermRow fcr in fr.GetFilterCriteriaTermRows())
        {
          // Is this a db column or an in memory column?
          if (string.IsNullOrEmpty(fcr.FilterableColumnRow.StoredProcedureTableName) || string.IsNullOrEmpty(fcr.FilterableColumnRow.StoredProcedureColumnName))
            retVal = true;
        }
      }
      return retVal;
    }

    public DataSet ExecuteQuery()
    {
      this.ExecuteDatabaseQuery();
      if (this._databaseResult == null)
        return null;
      this.ExecuteInMemoryFiltering();
      if (EntityRefreshed != null)
      {
        EntityRefreshed(this, new EntityRefreshEventArgs(this._databaseResult, this._finalResult));
      }
      return _databaseResult;
    }

    private void ExecuteDatabaseQuery()
    {
      WorkingSet workingSet = new WorkingSet();

      SageEntityService entityService = EntityServiceFactory.Create(workingSet.GetValue(Constants.Session, WorkingSetScope.Session) as ISession) as SageEntityService;

      // Populate the where clause.
      if (this._entityOperationParameters.ContainsKey("@WhereClause"))
        this._entityOperationParameters.Remove("@WhereClause");

      this._entityOperationParameters.Add("@WhereClause", this.WhereClause());

      if (_enforceThresholds == true && ThresholdViolated != null)
      {
        int selectedRows = entityService.GetCount(this.entityName, this.entityOperationSetName, this._entityOperationParameters, workingSet, null);
        if (selectedRows != -1 && selectedRows > this.maxRows)
        {
          ThresholdViolated(this, new ThresholdViolationEventArgs(this.maxRows, selectedRows));
          this._databaseResult = null;
          return;
        }
      }

      if (this._taskSession == null)
      {
        this._databaseResult = entityService.GetEntity(this.entityName, this.entityOperationSetName, this._entityOperationParameters, new WorkingSet(), false, false, false, false, this._dataSourceConnectionType);
      }
      else
      {
        this._databaseResult = entityService.GetEntity(this.entityName, this.entityOperationSetName, this._entityOperationParameters, this._taskSession, false, false, false, false, this._dataSourceConnectionType);
      }
    }

    #region Filterable In-Memory

    private void ExecuteInMemoryFiltering()
    {
      string filterExpression = this.InMemoryFilterExpression();
      string searchExpression = this.SearchExpression();
      List<string> filterBuilder = new List<string>();

      if (!string.IsNullOrEmpty(filterExpression))
      {
        filterBuilder.Add(filterExpression);
      }
      if (!string.IsNullOrEmpty(searchExpression))
      {
        filterBuilder.Add(searchExpression);
      }
      string fullFilterExpression = String.Join(" AND ", filterBuilder.ToArray());

      DataTable selectedTable;
      if (!string.IsNullOrEmpty(this._targetTable))
      {
        selectedTable = this._databaseResult.Tables[this._targetTable];
      }
      else
      {
        selectedTable = this._databaseResult.Tables[0];
      }

      string sortExpression = string.Empty;
      if (!string.IsNullOrEmpty(selectedTable.DefaultView.Sort))
      {
        sortExpression = selectedTable.DefaultView.Sort;
      }
      
      DataView filteredView = new DataView(selectedTable, fullFilterExpression, sortExpression, DataViewRowState.CurrentRows);
      this._finalResult = new Sage.AOF.SortableDataView(filteredView);
    }

    public DataSet Search()
    {
      if (this._databaseResult == null)
      {
        return ExecuteQuery();
      }
      else
      {
        this.ExecuteInMemoryFiltering();

        if (EntityRefreshed != null)
        {
          EntityRefreshed(this, new EntityRefreshEventArgs(this._databaseResult, this._finalResult));
        }
        return _databaseResult;
      }
    }
    private void GetSearchableColumns()
    {
      if (ProvideSearchableColumns != null)
      {
        SearchableColumnsEventArgs args = new SearchableColumnsEventArgs();
        this.ProvideSearchableColumns(this, args);
        this._searchableColumns = args.Columns;
      }
    }
    private static bool IsNumeric(Type dataType)
    {
      return (dataType == typeof(System.Int16) || dataType == typeof(System.UInt16)
        || dataType == typeof(System.Int32) || dataType == typeof(System.UInt32)
        || dataType == typeof(System.Int64) || dataType == typeof(System.UInt64)
        || dataType == typeof(System.Decimal) || dataType == typeof(System.Single)
        || dataType == typeof(System.Double));
    }

    private static string ModifySearchTermForNumeric(string searchTerm)
    {
      string cleanedSearchTerm = string.Empty;
      // capture the numbers for this culture
      List<string> numberFormatInfoList = new List<string>();
      numberFormatInfoList.AddRange(System.Globalization.NumberFormatInfo.CurrentInfo.NativeDigits);
      numberFormatInfoList.Add(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
      numberFormatInfoList.Add(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
      numberFormatInfoList.Add(System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign);
      // extract numbers
      foreach (char c in searchTerm)
      {
        if (numberFormatInfoList.Contains(c.ToString()))
          cleanedSearchTerm += c.ToString();
      }
      return cleanedSearchTerm;
    }

    private static string ModifySearchTermForDateTime(string searchTerm)
    {
      // do all the formatting of the targettedTerm to be consistent with the dataRow.Item.ToString
      // If the targetted term could be a date, then convert it to a date, otherwise remove it from our list of terms entirely.
      try
      {
        DateTime temp = Convert.ToDateTime(searchTerm);
        return temp.ToString();
      }
      catch (FormatException)
      {
        return string.Empty;
      }
    }

    private static string ModifySearchTermForBoolean(string searchTerm)
    {
      if (string.Compare(searchTerm, "false", true) == 0)
        return searchTerm;

      if (string.Compare(searchTerm, "true", true) == 0)
        return searchTerm;

      return string.Empty;
    }

    /// <summary>
    /// Constructs a single expression in the form
    /// "( [blah] LIKE '%term1%' AND [blah] LIKE '%term2%') AND (...) AND (...)"
    /// which is not vulnerable to injection since the terms are escaped before use.
    /// See http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/T_System_Data_DataColumn.asp for more info.
    /// for intended effect see http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpguide/html/cpconfilteringdataview.asp
    /// </summary>
    /// <returns>A string with the in-memory search filter expression.</returns>
    private string SearchExpression()
    {
      if (string.IsNullOrEmpty(this._searchTarget))
      {
        return string.Empty;
      }

      DataTable selectedTable;
      if (!string.IsNullOrEmpty(this._targetTable))
      {
        selectedTable = this._databaseResult.Tables[this._targetTable];
      }
      else
      {
        selectedTable = this._databaseResult.Tables[0];
      }
      // Setup the columns that we are going to be able to search against
      GetSearchableColumns();
      List<int> searchableColumns = new List<int>();
      if (_searchableColumns.Count == 0)
      {
        foreach (DataColumn col in selectedTable.Columns)
        {
          searchableColumns.Add(col.Ordinal);
        }
      }
      else
      {
        foreach (string s in _searchableColumns)
        {
          if (selectedTable.Columns.Contains(s))
          {
            searchableColumns.Add(selectedTable.Columns[s].Ordinal);
          }
        }
      }
      // Get our individual search terms
      ArrayList searchTerms = QueryBuilder.SplitSearchStringIntoSearchTerms(this._searchTarget);


      List<string> expressionBuilder = new List<string>();
      foreach (string targetTerm in searchTerms)
      {
        List<string> queryBuilder = new List<string>();
        foreach (int columnIndex in searchableColumns)
        {
          string element = CreateSearchSubClause(selectedTable.Columns[columnIndex], targetTerm);
          if (!string.IsNullOrEmpty(element))
          {
            queryBuilder.Add(element);
          }
        }
        // A term that no searchable column can hold matches no row.
        if (queryBuilder.Count == 0)
          queryBuilder.Add("FALSE");
        string subQuery = string.Format("({0})", string.Join(" OR ", queryBuilder.ToArray()));
        expressionBuilder.Add(subQuery);
      }
      return string.Join(" AND ", expressionBuilder.ToArray()); 
    }

    internal static string CreateSearchSubClause(DataColumn dataColumn, string targetTerm)
    {
      string testValue;
      // If we are dealing with a numeric column we should only match numeric values.
      // This eliminates oddities like IndexOf("1.")
      if (IsNumeric(dataColumn.DataType) == true)
      {
        testValue = ModifySearchTermForNumeric(targetTerm);
      }     
      else if (dataColumn.DataType == System.Type.GetType("System.DateTime"))
      {
        testValue = ModifySearchTermForDateTime(targetTerm);
      }
      else if (dataColumn.DataType == System.Type.GetType("System.Boolean"))
      {
        testValue = ModifySearchTermForBoolean(targetTerm);
      }
      else if (dataColumn.DataType == System.Type.GetType("System.Byte[]"))
      {
        testValue = "";
      }
      else
      {
        testValue = targetTerm;
      }

      string columnSearch = "";
      if (!string.IsNullOrEmpty(testValue))
      {
        string escapedValue = EscapeLikeValue(testValue);
        if (dataColumn.DataType != System.Type.GetType("System.String"))
        {
          columnSearch = string.Format("CONVERT([{0}],'System.String') LIKE '%{1}%'", dataColumn.ColumnName, escapedValue);
        }
        else
        {
          columnSearch = string.Format("[{0}] LIKE '%{1}%'", dataColumn.ColumnName, escapedValue);
        }
      }

      return columnSearch;
    }

    /// <summary>
    /// Escapes quotes and wildcard characters so that the value is matched literally within a LIKE expression.
    /// </summary>
    private static string EscapeLikeValue(string value)
    {
      StringBuilder escaped = new StringBuilder(value.Length);
      foreach (char c in value)
      {
        if (c == '[' || c == ']' || c == '*' || c == '%')
          escaped.Append('[').Append(c).Append(']');
        else if (c == '\'')
          escaped.Append("''");
        else
          escaped.Append(c);
      }
      return escaped.ToString();
    }

    /// <summary>
    /// Splits a search string into its individual search terms
    /// </summary>
    /// <example>&quot;Test String&quot; becomes [&quot;Test&quot;][&quot;String&quot;]</example>
    /// <param name="searchString">The search string to be split into indivudal search terms.</param>
    /// <returns></returns>
    internal static ArrayList SplitSearchStringIntoSearchTerms(string searchString)
    {
      ArrayList list = new ArrayList();

      string terms = searchString;
      // Get our quoted search terms, add them directly and remove from further consideration
      int i1 = terms.IndexOf('\"', 0);
      while (i1 != -1)
      {
        int i2 = terms.IndexOf('\"', i1 + 1);
        if (i2 != -1)
        {
          list.Add(terms.Substring(i1 + 1, i2 - i1 - 1));
          terms = terms.Remove(i1, i2 - i1 + 1);
          if (i1 >= terms.Length)
          {
            i1 = -1;
          }
          else
          {
            i1 = terms.IndexOf('\"', i1);
          }
        }
        else
        {
          i1 = -1;
        }
      }
      i1 = terms.IndexOf('\'', 0);
      while (i1 != -1)
      {
        int i2 = terms.IndexOf('\'', i1 + 1);
        if (i2 != -1)
        {
          list.Add(terms.Substring(i1 + 1, i2 - i1 - 1));
          terms = terms.Remove(i1, i2 - i1 + 1);
          if (i1 >= terms.Length)
          {
            i1 = -1;
          }
          else
          {
            i1 = terms.IndexOf('\'', i1);
          }
        }
        else
        {
          i1 = -1;
        }
      }
      // Add all remaining terms
      string[] leftovers = terms.Split(' ');
      for (int i = 0; i < leftovers.Length; i++)
      {
        if (leftovers[i].Length > 0)
        {
          list.Add(leftovers[i]);
        }
      }
      return list;
    }
    #endregion

    #region IDisposable Members

    public void Dispose()
    {      
    }
    #endregion
  }
}
