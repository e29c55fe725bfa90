using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Pee
{
/// <summary>
///Represents the strongly named DataTable class.
///</summary>
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
public class PeeModelVarPassDataTable : DataTable, IEnumerable, IPervasiveRecord {
    
    public event ModelVarPassRowChangeEventHandler ModelVarPassRowChanging;
    
    public event ModelVarPassRowChangeEventHandler ModelVarPassRowDeleted;
    
    public event ModelVarPassRowChangeEventHandler ModelVarPassRowDeleting;
    
    private DataColumn m_Mvpmnum;

    private DataColumn m_Mvplnum;

    private DataColumn m_Mvptpas;

    private DataColumn m_Mvpvpas;

    private DataColumn m_Xmlid40;
    
    public PeeModelVarPassDataTable() {
        this.TableName = "PeeModelVarPassDataTable";
        this.InitializeComponent();
        this.InitClass();

        DataColumn[] pkColumns = new DataColumn[4];
        pkColumns[0] = this.m_Mvpmnum;
        pkColumns[1] = this.m_Mvplnum;
        pkColumns[2] = this.m_Mvptpas;
        pkColumns[3] = this.m_Mvpvpas;
        this.PrimaryKey = pkColumns;
        this.CaseSensitive = true;
    }
    
    internal PeeModelVarPassDataTable(DataTable table) {
        this.TableName = table.TableName;
        if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
            this.CaseSensitive = table.CaseSensitive;
        }
        if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
            this.Locale = table.Locale;
        }
        if ((table.Namespace != table.DataSet.Namespace)) {
            this.Namespace = table.Namespace;
        }
        this.Prefix = table.Prefix;
        this.MinimumCapacity = table.MinimumCapacity;

        this.CaseSensitive = true;
    }

    public ModelVarPassRow this[int index] {
        get {
            return ((ModelVarPassRow)(this.Rows[index]));
        }
    }
    
    internal DataColumn MVPMNUMColumn {
        get {
            return this.m_Mvpmnum;
        }
    }
    
    internal DataColumn MVPLNUMColumn {
        get {
            return this.m_Mvplnum;
        }
    }
    
    internal DataColumn MVPTPASColumn {
        get {
            return this.m_Mvptpas;
        }
    }
    
    internal DataColumn MVPVPASColumn {
        get {
            return this.m_Mvpvpas;
        }
    }
    
    internal DataColumn XMLID40Column {
        get {
            return this.m_Xmlid40;
        }
    }
    
    public int Count {
        get {
            return this.Rows.Count;
        }
    }
        
    public TsioRecordType RecordType
    {
        get
        {
            return TsioRecordType.Record;
        }
    }

    public short RecordNumber
    {
        get
        {
            return 40;
        }
    }

    public DataFileType FileType
    {
        get
        {
            return DataFileType.PeWinEstimate;
        }
    }
            
    private void InitializeComponent() {
        this.m_Mvpmnum = new DataColumn("MVPMNUM", typeof(uint));
        this.m_Mvplnum = new DataColumn("MVPLNUM", typeof(uint));
        this.m_Mvptpas = new DataColumn("MVPTPAS", typeof(uint));
        this.m_Mvpvpas = new DataColumn("MVPVPAS", typeof(uint));
        this.m_Xmlid40 = new DataColumn("XMLID40", typeof(uint));
    }
    
    private void InitClass() {
        this.Columns.Add(this.m_Mvpmnum);
        this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] 
                        {
                            this.m_Mvpmnum}, false));
        this.m_Mvpmnum.AllowDBNull = false;
        this.m_Mvpmnum.Unique = false;
        this.m_Mvpmnum.DefaultValue = ((uint)(0));
        this.Columns.Add(this.m_Mvplnum);
        this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] 
                        {
                            this.m_Mvplnum}, false));
        this.m_Mvplnum.AllowDBNull = false;
        this.m_Mvplnum.Unique = false;
        this.m_Mvplnum.DefaultValue = ((uint)(0));
        this.Columns.Add(this.m_Mvptpas);
        this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[] 
                        {
                            this.m_Mvptpas}, false));
        this.m_Mvptpas.AllowDBNull = false;
        this.m_Mvptpas.Unique = false;
        this.m_Mvptpas.DefaultValue = ((uint)(0));
        this.Columns.Add(this.m_Mvpvpas);
        this.Constraints.Add(new UniqueConstraint("Dataset4Key4", new DataColumn[] 
                        {
                            this.m_Mvpvpas}, false));
        this.m_Mvpvpas.AllowDBNull = false;
        this.m_Mvpvpas.Unique = false;
        this.m_Mvpvpas.DefaultValue = ((uint)(0));
        this.Columns.Add(this.m_Xmlid40);
        this.m_Xmlid40.AllowDBNull = true;
        this.m_Xmlid40.Unique = false;
        this.m_Xmlid40.DefaultValue = ((uint)(0));
    }
    
    internal void InitVars() {
        this.m_Mvpmnum = base.Columns["MVPMNUM"];
        this.m_Mvplnum = base.Columns["MVPLNUM"];
        this.m_Mvptpas = base.Columns["MVPTPAS"];
        this.m_Mvpvpas = base.Columns["MVPVPAS"];
        this.m_Xmlid40 = base.Columns["XMLID40"];
    }
    
    protected override DataTable CreateInstance() {
        return new PeeModelVarPassDataTable();
    }
    
    
    public System.Collections.IEnumerator GetEnumerator() 
    {
        return this.Rows.GetEnumerator();
    }

    public override DataTable Clone()
    {
        PeeModelVarPassDataTable cln = ((PeeModelVarPassDataTable)(base.Clone()));
        cln.InitVars();
        return cln;
    }

    protected override void OnRowChanged(DataRowChangeEventArgs e)
    {
        base.OnRowChanged(e);
        if ((this.ModelVarPassRowChanged != null))
        {
            this.ModelVarPassRowChanged(this, new ModelVarPassRowChangeEvent(((ModelVarPassRow)(e.Row)), e.Action));
        }
    }

    protected override void OnRowChanging(DataRowChangeEventArgs e)
    {
        base.OnRowChanging(e);
        if ((this.ModelVarPassRowChanging != null))
        {
            this.ModelVarPassRowChanging(this, new ModelVarPassRowChangeEvent(((ModelVarPassRow)(e.Row)), e.Action));
        }
    }

    protected override void OnRowDeleted(DataRowChangeEventArgs e)
    {
        base.OnRowDeleted(e);
        if ((this.ModelVarPassRowDeleted != null))
        {
            this.ModelVarPassRowDeleted(this, new ModelVarPassRowChangeEvent(((ModelVarPassRow)(e.Row)), e.Action));
        }
    }
    
    protected override void OnRowDeleting(DataRowChangeEventArgs e)
    {
        base.OnRowDeleting(e);
        if ((this.ModelVarPassRowDeleting != null))
        {
            this.ModelVarPassRowDeleting(this, new ModelVarPassRowChangeEvent(((ModelVarPassRow)(e.Row)), e.Action));
        }
    }
    
    public ModelVarPassRow NewModelVarPassRow() 
    {
        return ((ModelVarPassRow)(this.NewRow()));
    }
    
    public ModelVarPassRow AddModelVarPassRow(uint mvpmnum, uint mvplnum, uint mvptpas, uint mvpvpas) 
    {
        ModelVarPassRow rowModelVarPassRow = ((ModelVarPassRow)(this.NewRow()));
        rowModelVarPassRow.Mvpmnum = mvpmnum;
        rowModelVarPassRow.Mvplnum = mvplnum;
        rowModelVarPassRow.Mvptpas = mvptpas;
        rowModelVarPassRow.Mvpvpas = mvpvpas;
        this.Rows.Add(rowModelVarPassRow);
        return rowModelVarPassRow;
    }
    
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
    {
        return new ModelVarPassRow(builder);
    }

    protected override Type GetRowType()
    {
        return typeof(ModelVarPassRow);
    }

    public void AddModelVarPassRow(ModelVarPassRow row) {
        this.Rows.Add(row);
    }

    public void RemoveModelVarPassRow(ModelVarPassRow row) {
        this.Rows.Remove(row);
    }

    public ModelVarPassRow FindByMvpmnumMvplnumMvptpasMvpvpas(uint mvpmnum, uint mvplnum, uint mvptpas, uint mvpvpas) {
        return ((ModelVarPassRow)(this.Rows.Find(new object[] {
                    mvpmnum,
                    mvplnum,
                    mvptpas,
                    mvpvpas})));
    }

#region Row class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ModelVarPassRow : DataRow {
        
        private PeeModelVarPassDataTable tablePeeModelVarPassDataTable;
        
        internal ModelVarPassRow(DataRowBuilder rb) : 
                base(rb) {
            this.tablePeeModelVarPassDataTable = ((PeeModelVarPassDataTable)(this.Table));
        }
        
        public uint Mvpmnum {
            get {
                try {
                    return ((uint)(this[this.tablePeeModelVarPassDataTable.MVPMNUMColumn]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'MVPMNUMColumn\' in table \'tablePeeModelVarPassDataTable\' is" +
                                                    " DBNull.", e);
                }
            }
            set {
                this[this.tablePeeModelVarPassDataTable.MVPMNUMColumn] = value;
            }
        }
        
        public uint Mvplnum {
            get {
                try {
                    return ((uint)(this[this.tablePeeModelVarPassDataTable.MVPLNUMColumn]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'MVPLNUMColumn\' in table \'tablePeeModelVarPassDataTable\' is" +
                                                    " DBNull.", e);
                }
            }
            set {
                this[this.tablePeeModelVarPassDataTable.MVPLNUMColumn] = value;
            }
        }
        
        public uint Mvptpas {
            get {
                try {
                    return ((uint)(this[this.tablePeeModelVarPassDataTable.MVPTPASColumn]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'MVPTPASColumn\' in table \'tablePeeModelVarPassDataTable\' is" +
                                                    " DBNull.", e);
                }
            }
            set {
                this[this.tablePeeModelVarPassDataTable.MVPTPASColumn] = value;
            }
        }
        
        public uint Mvpvpas {
            get {
                try {
                    return ((uint)(this[this.tablePeeModelVarPassDataTable.MVPVPASColumn]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'MVPVPASColumn\' in table \'tablePeeModelVarPassDataTable\' is" +
                                                    " DBNull.", e);
                }
            }
            set {
                this[this.tablePeeModelVarPassDataTable.MVPVPASColumn] = value;
            }
        }
        
        public uint Xmlid40 {
            get {
                try {
                    return ((uint)(this[this.tablePeeModelVarPassDataTable.XMLID40Column]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException("The value for column \'XMLID40Column\' in table \'tablePeeModelVarPassDataTable\' is" +
                                                    " DBNull.", e);
                }
            }
            set {
                this[this.tablePeeModelVarPassDataTable.XMLID40Column] = value;
            }
        }
        
        public bool IsXmlid40Null() {
            return this.IsNull(this.tablePeeModelVarPassDataTable.XMLID40Column);
        }
        
        public void SetXmlid40Null() {
            this[this.tablePeeModelVarPassDataTable.XMLID40Column] = System.Convert.DBNull;
        }
    }
#endregion

#region RowChangeEvent class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ModelVarPassRowChangeEvent : EventArgs {
        
        private ModelVarPassRow eventRow;

        private DataRowAction eventAction;
        
        public ModelVarPassRowChangeEvent(ModelVarPassRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public ModelVarPassRow Row {
            get {
                return this.eventRow;
            }
        }
        
        public DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
#endregion

    #region Event Handlers
    public event ModelVarPassRowChangeEventHandler ModelVarPassRowChanged;

    /// <summary>
    /// Represents the method that will handle the row events raised for a ModelVarPassRow.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public delegate void ModelVarPassRowChangeEventHandler(object sender, ModelVarPassRowChangeEvent e);
    #endregion
}
}
