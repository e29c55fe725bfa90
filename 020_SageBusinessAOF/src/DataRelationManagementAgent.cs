using System;
using System.Data;
using System.Collections;

using System.ComponentModel;

using Sage.AOF;

namespace Sage.Business.AOF
{
	/// <summary>
  /// Summary description for DataRelationManagementAgent.
	/// </summary>
  [Description("Examines the data relations to ensure that all necessary parent rows exists before setting up the data set with each relation.  Dummies up data if necessary.")]
  [Category("Business")]
  public class DataRelationManagementAgent : Agent
	{

    #region private variables

      private string _dataSetName = "";
      private ArrayList _relations = new ArrayList();

    #endregion

    #region Action Methods
    
      /// <summary> Called by the work flow architecture (AOF) on activation.</summary>
      ///<exception cref="ArgumentException">Thrown when the business logic finds required information missing.</exception>
      /// <exam>
      /// Calling DataRelationManagementAgent would only be for internal Sage development. The calling interface has already been established even if it comes from a variety of sources.
      /// </exam>
      protected override void OnActivate() {
        // Each relation first gets its missing parent rows and is then added. The parents must
        // exist before the relation is added, otherwise the new constraint rejects child rows that
        // have no parent.
        DataSet ds = (DataSet) workingSet.GetValue(_dataSetName);
        foreach (RelationDesign relation in _relations) {
          FixupParent(ds, relation);
          AddRelation(ds, relation);
        }
      }

    #endregion

    #region Properties
      /// <summary>The set of relations to be managed</summary>
      /// <remarks>Relations</remarks>
      [Description("The set of relations to be managed")]
      [Category("Agent Properties")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      [RefreshProperties(RefreshProperties.All)]
      [Localizable(true)]
      public RelationDesign[] Relations {
        get {
          // Returns a copy, so changing the returned array does not change the managed relations.
          return (RelationDesign[]) _relations.ToArray(typeof(RelationDesign));
        }
        set {
          // A null value makes the ArrayList constructor throw ArgumentNullException.
          _relations = new ArrayList(value);
        }
      }

      /// <summary>The workingset name of the dataset</summary>
      /// <remarks>Data Set name</remarks>
      [Description("The workingset name of the dataset")]
      [Category("Agent Properties")]
      public string DataSet {
        get {
          return _dataSetName;
        }
        set {
          _dataSetName = value;
        }
      }
    #endregion

    #region Implementation
    
    private void FixupParent(DataSet ds, RelationDesign design) {
      // Parent and child columns are paired by position, so the two lists must have the same
      // length.
      if (design.ParentColumns.Length != design.ChildColumns.Length)
        throw new ArgumentException("The number of parent columns does not match the number of child columns.");
      
      DataTable parentTable = ds.Tables[design.ParentTable];
      DataTable childTable = ds.Tables[design.ChildTable];

      #region Add missing parent rows

      foreach (DataRow childRow in childTable.Rows) {
        // build filter strings
        ArrayList filterStrings = new ArrayList();
        Hashtable newRow = new Hashtable();
        for (int i = 0; i < design.ParentColumns.Length; i++) {
          // Values are compared as strings through ToString. A child row with a null key value
          // needs no parent and is skipped.
          if (childRow.IsNull(design.ChildColumns[i])) { newRow = null; break; }
          filterStrings.Add(string.Format("{0}='{1}'", design.ParentColumns[i], childRow[design.ChildColumns[i]].ToString().Replace("'", "''")));
          newRow.Add(design.ParentColumns[i], childRow[design.ChildColumns[i]]);
        }
        if (newRow == null) continue;
        string filter = string.Join(" AND ", (string[]) filterStrings.ToArray(typeof(string)));

        DataRow[] parentRows = parentTable.Select(filter);
        if (parentRows.Length == 0) {
          DataRow newParentRow = parentTable.NewRow();
          foreach (string key in newRow.Keys) {
            newParentRow[key] = newRow[key];
          }
          // Placeholder parents are inserted at the top and hold only the key columns. Every other
          // column keeps its default or null.
          parentTable.Rows.InsertAt(newParentRow, 0);
        }
      }
      
      // Accepting changes marks the placeholder rows as unchanged, so a later update does not see
      // them as pending inserts. This also commits any other pending edits in the parent table.
      parentTable.AcceptChanges();
      #endregion

      #region Make a new relation

      ArrayList parentColumns = new ArrayList();
      ArrayList childColumns = new ArrayList();

      for (int i = 0; i < design.ParentColumns.Length; i++) {
        parentColumns.Add(parentTable.Columns[design.ParentColumns[i]]);
        childColumns.Add(childTable.Columns[design.ChildColumns[i]]);
      }
      
      // NOTE : this does not automatically add the relation to the dataset
      design.FinalRelation = new DataRelation(null, (DataColumn[]) parentColumns.ToArray(typeof(DataColumn)), (DataColumn[]) childColumns.ToArray(typeof(DataColumn)));
      #endregion
    }

    private void AddRelation(DataSet ds, RelationDesign design) {
      // Throws if FixupParent has not set FinalRelation, or if the relation already exists in the
      // set.
      ds.Relations.Add(design.FinalRelation);
    }
  }
  #endregion
  

  // containment class
  public class RelationDesign : System.ComponentModel.Component
  {
    private string _parentTable = "";
    private string _childTable = "";
    private string[] _parentColumns;
    private string[] _childColumns;
    private DataRelation _finalRelation;
  
    public string[] ParentColumns
    {
      get { return _parentColumns; }
      set { _parentColumns = value; }
    }

    public string[] ChildColumns
    {
      get { return _childColumns; }
      set { _childColumns = value; }
    }

    public string ParentTable
    {
      get { return _parentTable; }
      set { _parentTable = value; }
    }

    public string ChildTable
    {
      get { return _childTable; }
      set { _childTable = value; }
    }

    [Browsable(false)]
    public DataRelation FinalRelation
    {
      get { return _finalRelation; }
      set { _finalRelation = value; }
    }
  }
}
