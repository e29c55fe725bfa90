using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Collections.Specialized;

using Sage.AOF;

using Sage.Data.AOF;
using Sage.Data.MetaData;
using Sage.Formatting;

namespace Sage.Business.AOF {
	/// <summary>Base ListProvider implementation</summary>
  public abstract class ListProvider : IListProvider
  {
    private DataTable _unfilteredDataTable = null;
    private IBindingList _dataView;

    private Hashtable _inputParams = new Hashtable();

	  /// <summary>The name of the meta data table this provider is built to support</summary>
	  /// <remarks />
	  public abstract string MetaDataTableName {get;}

    #region IListProvider Overrides

    /// <summary>The list provider view which will be presented to the end user</summary>
    /// <remarks><para>The LinkControl uses a SortableDataView to deal with typical SortableDataView exceptions.  See the code references for SortableDataView.</para>
    ///
    ///<para>This property defaults assuming that UnfilteredDataTable always has a value.</para></remarks>
    public virtual IBindingList DataView {
      get {
        // Built from the data loaded at that time. Requery replaces the table and clears this view,
        // so it is rebuilt over the new table's DefaultView.
        if (_dataView == null) {
          _dataView = new SortableDataView(UnfilteredDataTable.DefaultView);
        }
        return _dataView;
      }
      set {
        _dataView = value;
      }
    }

    /// <summary>This call retrieves a filtered datatable with all known issues regarding listboxes addressed in the SortableDataView</summary>
    /// <remarks>It is preferred not to use this property directly, clients should use DataView property which uses this property to several benefits:
    /// <list type="bullet">
    ///<item>SortableDataView, which the DataView property should refer to, handles sorted columns with zero columns.</item>
    ///<item>Sort exceptions related to sorting listboxes on reftable columns are avoided.</item>
    ///<item>The Listbox.FormattedSelectedValue property will maintain State over DataView.Sort reset operations.</item>
    ///</list></remarks>
    public virtual DataTable UnfilteredDataTable {
      get {
        // Loads lazily on first access. After that, only Requery reloads the data.
        if (_unfilteredDataTable == null) {
          GetData();
        }
        return _unfilteredDataTable;
      }
    }

	  #endregion

	  #region IListProvider Properties
    /// <summary>The listbox view visible columns</summary>
    /// <remarks>A string that describes which columns to use as presentational data.  This is a comma delimited list of the column names.  Derived classes should use the meta data to define this property if possible.</remarks>
    protected abstract string VisibleColumns { get; }

    /// <summary>The value member of the listbox view</summary>
    /// <remarks>The meta data name for the bound column.  This should represent the unformatted datasource value.</remarks>
	  public abstract string ValueMember {get;}
    /// <summary>The display member of the listbox view</summary>
    /// <remarks>The meta data name of the column to display as the most concise presented value.</remarks>
	  public abstract string DisplayMember {get;}
    /// <summary>The verbose display member of the listbox view</summary>
    /// <remarks>The meta data name of the column to display as the most descriptive presented value.</remarks>
	  public abstract string DisplayMemberVerbose {get;}

	  private StringCollection _displayColumns = new StringCollection();
	  
	  /// <summary>A collection of the columns defined in VisibleColumns.</summary>
    /// <remarks>This collection is defined by the VisibleColumns property.</remarks>
	  public StringCollection DisplayColumns { 
      get {
        // Filled once from VisibleColumns. Later changes to VisibleColumns are not seen, and an
        // empty result is rebuilt on every access.
        if (_displayColumns.Count == 0) {
          // Names are split on commas and trimmed, e.g. "Id, Name" gives "Id" and "Name".
          string [] headers= VisibleColumns.Split(new char[]{','});
          foreach (string visibleHeader in headers) {
            _displayColumns.Add(visibleHeader.Trim());
          }
        }
        return _displayColumns;
      }
    }

	  private StringCollection _additionalMatchColumns = new StringCollection();
	
	  /// <summary>A collection of the columns defined in AdditionalMatchColumnsCollection.</summary>
    /// <remarks>This collection is defined by the AdditionalMatchColumnsCollection property.</remarks>
	  public StringCollection AdditionalMatchColumns { 
      get {
        // An empty string means there are no additional columns, so the collection stays empty.
        if (_additionalMatchColumns.Count == 0 && AdditionalMatchColumnsString != "") {
          string [] headers= AdditionalMatchColumnsString.Split(new char[]{','});
          foreach (string visibleHeader in headers) {
            _additionalMatchColumns.Add(visibleHeader.Trim());
          }
        }
        return _additionalMatchColumns;
      }
    }

	  /// <summary>Comma-separated fields to show first in the description</summary>
    /// <remarks>Additional match columns provides a way to add columns to default sort and filtering behaviors on the listbox.</remarks>
	  protected virtual string AdditionalMatchColumnsString {get {return "";}}
    /// <summary>The presentational style for the listbox view</summary>
    /// <remarks>The presentational style will be used by controls such as the Sage.Platform.Application.Controls.LinkControl to decide how to present the listbox view.</remarks>
	  public virtual ListProviderStyle Style {get {return ListProviderStyle.ComboBox;}}
  
    /// <summary>The component name of the picklist UI for this data.</summary>
    /// <remarks>Controls can present an opportunity for the user to instantiate additional listboxes for data that might not be presented with the standard drop-down.</remarks>
    public string PicklistComponentName { get { return null; }}


    /// <summary>Should the list columns be presented with headers</summary>
    /// <remarks>This option is intended to conserve screen estate.  When a list provider shows a listbox over a 1-pixel line, not showing the headers will lend the viewer context as to what the values in the listbox represent.</remarks>
	  public virtual bool ShowColumnHeader {	 get { return true; }}
    /// <summary>Should the list have a scrollbar</summary>
    /// <remarks>This option is intended to conserve screen estate.  When a list provider is used in a grid view it often makes the most sense to remove the scrollbar element from the listbox; the list provider might have a justifiably small selection set.</remarks>
    public virtual bool ShowVScrollbar { get { return true; }}
    #endregion

    #region IListProvider Methods

    /// <summary>Override this method to perform any work after Validated is called</summary>
    /// <remarks>This event is fired after the ListBox is done with the selection of a Place.  This may not represent a changed event.</remarks>
    public virtual void OnValidated(object sender, EventArgs e) {}

    /// <summary>Fires the Requeried event (<see cref="DataSourceRequeried"/>).</summary>
    /// <remarks>Using the Requery method prevents needless use of metdata transactions if the schema for the picklist data has not changed.  Particularly in an order-entry use-case this might reduce the amount of requests the client makes of the server if the client user wants to see new picklist data.</remarks>
    public virtual void Requery() {
      // The data is reloaded before the event fires, so handlers see the new table.
      GetData();
      _dataView = null;
      if (DataSourceRequeried != null)
        DataSourceRequeried(this, System.EventArgs.Empty);
    }

    /// <summary>Fires the DataSourceRequeried event when the list provider reloads data.</summary>
    /// <remarks>This event is derived from IListProvider and is fired when the data for a list provider is changed.  This can occur from changes in the underlying service or when a call is made to the ListProvider.Requery() method.</remarks>
    public event EventHandler DataSourceRequeried;

    /// <summary>Use this method to return a comparer for the given Data Field</summary>
    /// <remarks />
    public IComparer GetComparer(IDataField field, IFormattingService formatter)
    {     
      IComparer comparer = null;

      // A comparer is returned only for formatted fields that have a correspondence code.
      // Otherwise the result is null and the caller uses default ordering.
      if (field != null && field.Formatted == true && field.CorrespondenceCode != 0)
      {
        // formatter is used only on this path, so a null formatter fails only for formatted
        // fields.
        comparer = new SectionedComparer(formatter.GetSectionLength(field.CorrespondenceCode, field.SectionNumber)); 
      }

      return comparer;
    }

    #endregion


    #region protected members

    ///<summary>This hashtable is used in conjunction with the Entity Service and the LS Code</summary>
    ///<remarks>This hashtable is used in the GetData() implementation to parameterize the picklist (ie. for this business only etc.)</remarks>
    protected Hashtable InputParams {get {return _inputParams;}}

    #endregion protected members


    #region implementation
    //helper to retrieve data using form schema's info
    private void GetData() {
      // When no session is stored, GetSession returns null and the null session is passed on to
      // the factory.
      IEntityService entityService = EntityServiceFactory.Create(GetSession());
      DataSet entityData = entityService.GetEntity(EntityName, OperationSet, InputParams);
      // Only the first table of the returned entity is used. An empty DataSet throws here.
      _unfilteredDataTable = entityData.Tables[0];
    }
    
    private static ISession GetSession() {
      // A new WorkingSet is created only to read session-scoped values. It is expected to expose
      // the shared session scope.
      WorkingSet ws = new WorkingSet();
      if (ws.Contains(Sage.AOF.Constants.Session, WorkingSetScope.Session))
        return ws.GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Session) as ISession;
      return null;
    }

    /// <summary>The name of the entity that this list provider operation talks to</summary>
    /// <remarks />
    protected abstract String EntityName { get;}

    /// <summary>The operation that this list provider's EntityName will invoke</summary>
    /// <remarks />
    protected abstract String OperationSet { get;}

    #endregion
  }
}
