/*
 * Fills form controls and data-bound grids with field metadata when the agent is activated, and
 * again on request through two broker messages. OnActivate reads the control container, the
 * control extender, the formatting service, the metadata loader and optional loader information
 * from the working set under configurable names. It then walks the container: grids get their
 * column headers and columns set up, and other controls are visited depth first and handed to the
 * first control initializer that accepts them. A grid whose data source is not yet set is
 * remembered by its binder and set up when the binder reports a data source change. Every later
 * step uses the services stored in OnActivate, so the messages must arrive after activation.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Xml;
using Sage.Formatting;
using Sage.Windows.Forms.AOF.Internal;
using Sage.Data.MetaData;
using Syncfusion.Windows.Forms.Grid;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.AOF;
using Sage.Messaging;
using Sage.Business.AOF;
using Sage.Business.AOF.Services;

namespace Sage.Windows.Forms.AOF
{
    using Windows=System.Windows.Forms;
    /// <summary>
    /// Agent that scans the controls on a form and populates them with meta data
    /// </summary>
	[Category("Presentation"), Description("Scans the controls in the given control container and initializes them with metadata information.  This includes grids and works recursively."), AgentTargets("ControlInitialize, RefreshControl")]
    public class BaseControlInitializationAgent : Agent, IDisposable
	{
        #region Locals

        /// <summary>
        /// Supplies each control's mapping and table names. It is read from the working set in
        /// OnActivate and is null until then.
        /// </summary>
        private AgentControlExtender _agentControlExtender;
        /// <summary>
        /// Working set key for the extender. This key and the other key fields below can be changed
        /// through the public properties.
        /// </summary>
        private string _controlExtender = "ControlExtender";
        private string _controlContainer = "ControlContainer";
        private IFormattingService _formattingServices;
        private IMetaDataLoader _metaDataLoader;
        /// <summary>
        /// Optional extra data passed unchanged to every initializer and metadata lookup. It keeps
        /// its earlier value when the working set does not hold it.
        /// </summary>
        private object _loaderInformation;
        /// <summary>
        /// IControlInitializer instances, tried in the order they were added in the constructor.
        /// </summary>
        private ArrayList _controlInitializers = new ArrayList();
        /// <summary>
        /// Used as a set: a grid listed here has had its columns set up and is never set up again.
        /// </summary>
        private Hashtable _initializedGrids = new Hashtable();
        /// <summary>
        /// Maps each grid's binder back to its grid, because Binder_DataSourceChanged receives only
        /// the binder.
        /// </summary>
        private Hashtable _binderToGrid = new Hashtable();
        private string _formattingServiceWorkingSetId = "FormattingService";
        private string _metaDataLoaderWorkingSetId = "MetaDataLoader";
        private string _metaDataLoaderInformationWorkingSetId = "MetaDataLoaderInformation";
        
        /// <summary>
        /// Raised with this agent as sender whenever ListProviderFilterHelper raises its own
        /// ListProviderFilterInit.
        /// </summary>
        public event EventHandler<ListProviderFilterInitArgs> ListProviderFilterInit;
        
        /// <summary>
        /// Sets up filters for the list-provider combo columns created in InitializeGridWithSource.
        /// </summary>
        internal ListProviderFilterHelper ListProviderFilterHelper = new ListProviderFilterHelper();

        #endregion

        #region Constructors

        /// <summary>
        /// The order of this list is the order of trial in FinalControlInitialize. When several
        /// initializers would accept a control, the earliest one wins. ComboBoxInitializer receives
        /// this agent.
        /// </summary>
        public BaseControlInitializationAgent()
		{   
            // BaseControlInitializationAgent ships with default control initializers
            this._controlInitializers.Add(new ListInitializer());
            this._controlInitializers.Add(new LabelInitializer());
            this._controlInitializers.Add(new ComboBoxInitializer(this));
            this._controlInitializers.Add(new NumericInitializer());
            this._controlInitializers.Add(new CurrencyTextBoxInitializer());
            this._controlInitializers.Add(new TextBoxInitializer());

            // Subscribed here so the relay exists before any grid sets up filters.
            ListProviderFilterHelper.ListProviderFilterInit += new EventHandler<ListProviderFilterInitArgs>(this.ListProviderFilterHelper_ListProviderFilterInit);
        }

        #endregion

        #region AOF Event Handlers

        /// <summary>
        /// Activation message
        /// </summary>
        protected override void OnActivate()
        {
            // The container must be a non-null ICollection, or the loop below throws.
            System.Collections.ICollection controls = 
                (System.Collections.ICollection) workingSet.GetValue(this._controlContainer);
            
            this._agentControlExtender = (AgentControlExtender)workingSet.GetValue(this._controlExtender);
            this._formattingServices = (IFormattingService) workingSet.GetValue(this.FormattingServiceWorkingSetId);
            this._metaDataLoader = (IMetaDataLoader) workingSet.GetValue(this.MetaDataLoaderWorkingSetId);

            // Loader information is optional, so it is read only when the working set contains it.
            if (workingSet.Contains(this.MetaDataLoaderInformationWorkingSetId))
            {
                this._loaderInformation = workingSet.GetValue(this.MetaDataLoaderInformationWorkingSetId);
            }

            foreach(object obj in controls)
            {
                // Grids are tested first because GridDataBoundGrid is itself a Control and would
                // otherwise take the plain control path. Items that are neither a grid nor a
                // control are skipped.
                if (obj is GridDataBoundGrid)
                {
                    this.InitializeGrid((GridDataBoundGrid)obj);                   
                }
                else if (obj is Windows.Control)
                {
                    this.InitializeControl((Windows.Control)obj);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Name of the working set reference for the object containing controls to intitialize
        /// </summary>
        [Category("Agent Properties"), Description("The name of the control container as it appears in the working set")]
        public string ControlContainer 
        {
            set { this._controlContainer = value; }
            get { return this._controlContainer; }
        }

        /// <summary>
        /// Name of the working set reference for the extender object
        /// </summary>
        [Category("Agent Properties"), Description("The name of the control extender as it appears in the working set")]
        public string ControlExtender
        {
            set { this._controlExtender = value; } 
            get { return this._controlExtender; } 
        }

        /// <summary>
        /// Name of the working set reference for the formatting service
        /// </summary>
        [Category("Agent Properties"), Description("The name of the formatting service as it appears in the working set")]
        public string FormattingServiceWorkingSetId
        {
            set { this._formattingServiceWorkingSetId = value; }
            get { return this._formattingServiceWorkingSetId; }
        }

        /// <summary>
        /// Name of the working set reference for the meta data loader
        /// </summary>
        [Category("Agent Properties"), Description("The name of the metadata loader as it appears in the working set")]
        public string MetaDataLoaderWorkingSetId
        {
            set { this._metaDataLoaderWorkingSetId = value; }
            get { return this._metaDataLoaderWorkingSetId; }
        }

        /// <summary>
        /// Name of the working set reference for the meta data loader related information
        /// </summary>
        [Category("Agent Properties"), Description("The name of the metadata loader information as it appears in the working set")]
        public string MetaDataLoaderInformationWorkingSetId
        {
            set { this._metaDataLoaderInformationWorkingSetId = value; }
            get { return this._metaDataLoaderInformationWorkingSetId; }
        }

        public enum MetaDataSource
        {
            System,
            AccountingDataFolder,
            EstimatingData,
            EstimatingDatabase,
            AccountingDatabase
        }

        #endregion

        #region Events

        /// <summary>
        /// A null data source is ignored. InitializeGridWithSource skips grids it has already set
        /// up, so any later source change leaves the columns as they are.
        /// </summary>
        private void Binder_DataSourceChanged(object sender, EventArgs e)
        {
            GridDataBoundGrid grid = (GridDataBoundGrid) _binderToGrid[(GridModelDataBinder) sender];
            if (grid.DataSource != null)
            {
                this.InitializeGridWithSource(grid);
            }
        }

        #endregion        

        #region Control Initialization

        /// <summary>
        /// Gets this control's names from the extender's mapping name and source table. Each child
        /// control looks up its own names through this overload during the recursion.
        /// </summary>
        private void InitializeControl(Windows.Control c)
        {
            string fieldName = this._agentControlExtender.GetMappingName(c);
            string tableName = this._agentControlExtender.GetSourceTableName(c);

            this.InitializeControl(c, tableName, fieldName);
        }

        /// <summary>
        /// Children are handled before the parent, depth first. A child grid takes the grid path,
        /// and its own children are not visited.
        /// </summary>
        private void InitializeControl(Windows.Control c, string tableName, string mappingName)
        {
            //also traverse any child controls
            if (c.Controls.Count > 0)
            {
                foreach (Windows.Control childControl in c.Controls)
                {
                    if (childControl is GridDataBoundGrid)
                    {
                        this.InitializeGrid((GridDataBoundGrid)childControl);
                    }
                    else
                    {
                        this.InitializeControl(childControl);
                    }
                }
            }

            this.FinalControlInitialize(c, tableName, mappingName);
        }

        /// <summary>
        /// A mapped control gets its metadata field and is offered to each initializer until one
        /// returns true. A control that no initializer accepts is left unchanged.
        /// </summary>
        private void FinalControlInitialize(Windows.Control c, string tableName, string mappingName)
        {
            if (this.MappedControl(mappingName, tableName))
            {
                IDataField field = this.GetDataField(tableName, mappingName);
                // The guard is created for every mapped control. Its flag is true only when a
                // field was found and that field has AlphaCapitals set.
                ControlTextGuard ctg = new ControlTextGuard(c, (field != null && field.AlphaCapitals));

                // Walk the control initializers and determine if one can handle
                // the initialization of the given control
                foreach (IControlInitializer initializer in this._controlInitializers)
                {
                    // field may be null when no metadata matched. Each initializer receives it as
                    // it is.
                    if (initializer.Initialize(c, field, this.FormattingServices, this._metaDataLoader, this._loaderInformation))
                    {
                        return;
                    }
                }
            }
            else
            {
                // Not bound to anything.  If it's a label or button then try to
                // do a raw metadata replacement
                if (c is Windows.Label || c is Windows.ButtonBase || c is Windows.GroupBox)
                {
                    // Only the control's Text is rewritten. ButtonBase also covers check boxes and
                    // radio buttons.
                    c.Text = FormattingServices.ReplaceRawDescriptions(c.Text);
                }
            }
        }

        #endregion

        #region Grid Initialization

        /// <summary>
        /// Header texts are replaced at once, even when the column setup has to wait for a data
        /// source.
        /// </summary>
        private void InitializeGrid(GridDataBoundGrid grid)
        {
            foreach (GridBoundColumn column in grid.Binder.InternalColumns)
            {
                column.HeaderText = FormattingServices.ReplaceRawDescriptions(column.HeaderText);
            }

            // When a source is already bound, the columns are set up now. Otherwise the
            // DataSourceChanged handler sets them up later.
            if (grid.DataSource != null)
            {
                this.InitializeGridWithSource(grid);
            }

            // A binder is registered, its handler subscribed and its grid's text guarded only the
            // first time its grid passes through here for this agent instance.
            if (!this._binderToGrid.ContainsKey(grid.DataBoundGridModel.Binder))
            {
                this._binderToGrid.Add(grid.DataBoundGridModel.Binder, grid);
                grid.DataBoundGridModel.Binder.DataSourceChanged += new EventHandler(Binder_DataSourceChanged);

                //Guard the text fields and capticalize the first character like ControlTextGuard
                new GridTextGuard(grid, this._agentControlExtender, this._metaDataLoader, this._loaderInformation);
            }
        }

        /// <summary>
        /// Resolves metadata in two ways. When there is no table name, or the field name contains a
        /// dot, the name is first treated as a full reference and looked up directly in the loader.
        /// Otherwise, or when that lookup fails and a table name exists, tableName is split on
        /// commas and the tables are searched in order. The first table that has the field wins:
        /// for tables "A,B" and field "X", B is consulted only if A lacks X. Returns null when
        /// nothing matches.
        /// </summary>
        private IDataField GetDataField(string tableName, string fieldName)
        {
            IDataField field = null;

            if (String.IsNullOrEmpty(tableName) || fieldName.Contains("."))
            {
                field = _metaDataLoader.GetMetaDataField(fieldName);
                if (field != null)
                {
                    return field;
                }
            }

            // Without a table name there is nothing more to search.
            if (String.IsNullOrEmpty(tableName) && field == null)
            {
                return null;
            }

            foreach (string table in tableName.Split(','))
            {
                // A table whose metadata cannot be loaded is skipped. Every table is skipped when
                // fieldName is empty.
                IMetaDataTable tableDescriptor = MetaDataLoaderHelper.GetMetaData(_metaDataLoader, table, _loaderInformation);
                if (tableDescriptor != null && !String.IsNullOrEmpty(fieldName))
                {
                    field = tableDescriptor[fieldName];
                    if (field != null)
                    {
                        break;
                    }
                }
            }

            return field;
        }

        /// <summary>
        /// Sets up every bound column from metadata, once per grid.
        /// </summary>
        private void InitializeGridWithSource(GridDataBoundGrid grid)
        {
            if (grid != null && _initializedGrids[grid] == null)
            {
                // data may be null. In that case the mapping names are used as they are.
                DataTable data = GridUtility.GetDataTableFromDataSource(grid);

                // Grids need to initialize there columns
                ColumnInitializer gridInitializer = 
                    new ColumnInitializer(grid);

                // and walk the control initializers and determine if one can handle
                // the initialization of the given control
                // get fields and labels.
                string tableName = this._agentControlExtender.GetSourceTableName(grid);
                foreach (GridBoundColumn column in grid.Binder.InternalColumns)
                {
                    string columnName = column.MappingName;
                    // A data column that carries an OriginalColumnName extended property is looked
                    // up under that name instead of the grid's mapping name, so renamed columns
                    // still find their metadata.
                    if (data != null && data.Columns[column.MappingName] != null
                        && data.Columns[column.MappingName].ExtendedProperties.Contains("OriginalColumnName"))
                    {
                        columnName = data.Columns[column.MappingName].ExtendedProperties["OriginalColumnName"].ToString();
                    }
                    IDataField field = GetDataField(tableName, columnName);
                    // Columns declared as ListProviderCombo get a list provider and their own cell
                    // model. All other columns go to ColumnInitializer.
                    if(column.StyleInfo.CellType == "ListProviderCombo")
                    {
                        // get the view name from the custom properties, if any
                        string viewName = String.Empty;
                        ListProviderComboCustomProperties lpComboProps = column.StyleInfo.Tag as ListProviderComboCustomProperties;
                        if(lpComboProps != null)
                            viewName = lpComboProps.ViewName;

                        // The session comes from the process scope of the working set. The view
                        // name comes from the column's custom properties and is empty when none
                        // are set. When no provider is created, the column keeps its plain
                        // ListProviderCombo settings.
                        IListProvider listProvider = ListProviderService.CreateListProvider(workingSet.GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Process) as Sage.AOF.ISession, field, viewName);
                        if(listProvider != null)
                        {
                            // unfiltered DataTable
                            column.StyleInfo.DataSource = listProvider.UnfilteredDataTable;
                            column.StyleInfo.DisplayMember = listProvider.DisplayMember;
                            column.StyleInfo.ValueMember = listProvider.ValueMember;
                            // Drop-down buttons appear only on the current cell.
                            column.StyleInfo.ShowButtons = GridShowButtons.ShowCurrentCell;

                            ListProviderComboHelper lpHelper = new ListProviderComboHelper(listProvider, this._metaDataLoader, this.FormattingServices, field);

                            // create and add custom cell model
                            string gridColumnCellModelName = string.Format("ListProviderComboFor:{0}-{1}", tableName, columnName); // this allows it to be reused
                            grid.Model.CellModels.Add(gridColumnCellModelName, new ListProviderComboGridCellModel(grid.Model, lpHelper));
                            column.StyleInfo.CellType = gridColumnCellModelName;
                            // Filters are registered with the shared helper, whose
                            // ListProviderFilterInit events this agent relays.
                            ListProviderFilterHelper.SetupFilters(listProvider, field.CorrespondenceCode, lpHelper);
                        }
                    }
                    else
                    {
                        gridInitializer.Initialize(
                            column,
                            field,
                            this.FormattingServices,
                            this._metaDataLoader,
                            this._loaderInformation);
                    }
                }

                // Recorded only after every column is done, so an exception above leaves the grid
                // open to another attempt.
                _initializedGrids.Add(grid, grid);
            }
        }

        #endregion

        #region Utility

        /// <summary>
        /// Decides whether a control has enough mapping to look up metadata. It needs either a
        /// non-empty mapping name together with a table name, or a dotted full reference with no
        /// table. For example, Name with table Customer passes, Customer.Name with no table passes,
        /// and Name with no table fails.
        /// </summary>
        private bool MappedControl(string mappingName, string tableName)
        {
            // The mapping name must be specified
            if (String.IsNullOrEmpty(mappingName)) 
            {
                return false;
            }

            // Without a table name the entire reference is the field name, so
            // a full reference is supported
            if (mappingName.Contains(".") && String.IsNullOrEmpty(tableName))
            {
                return true;
            }

            if (!String.IsNullOrEmpty(mappingName) && !String.IsNullOrEmpty(tableName))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Throws InvalidOperationException until OnActivate has stored a formatting service, so
        /// any use before activation fails with that exception.
        /// </summary>
        private IFormattingService FormattingServices
        {
            get
            {
                if (this._formattingServices == null)
                {
                    throw new InvalidOperationException(Sage.Windows.Forms.AOF.Strings.FormattingServiceNotInitialized);
                }
                return this._formattingServices;
            }
            
        }
        #endregion

        #region Messages

        /// <summary>
        /// Receives the message from the broker to perform a code initiated initialization request
        /// </summary>
        public const string RefreshControlMessage = "RefreshControl";
        /// <summary>
        /// Sets up one control and its children again from code. Unlike activation, it takes the
        /// table name from the extender's GetTableName rather than GetSourceTableName.
        /// </summary>
        private void RefreshControl(IMessageTypeDescriptorReader reader, object argument)
        {
            if (argument is Windows.Control)
            {
                string fieldName = this._agentControlExtender.GetMappingName(argument);
                string tableName = this._agentControlExtender.GetTableName(argument);

                this.InitializeControl((Windows.Control)argument, tableName, fieldName);
            }
        }

        /// <summary>
        /// Receives the message from the broker to perform a code initiated initialization request
        /// </summary>
        public const string ControlInitializeMessage = "ControlInitialize";
        /// <summary>
        /// Sets up a control using names supplied in the message's extended XML instead of names
        /// from the extender.
        /// </summary>
        private void ControlInitialize(IMessageTypeDescriptorReader reader, object argument)
        {
            if ((argument is Windows.Control) && reader != null && reader.ExtendedXml != null)
            {
                // The XML is read as an element fragment, with DTD processing prohibited.
                XmlTextReader xmlReader = new XmlTextReader(reader.ExtendedXml, XmlNodeType.Element, null);
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                bool foundReference = true;
                // Reads forward until the current node is named InitializeParameters or the input
                // ends. Read returns false at the end, which stops the loop.
                while (xmlReader.Name != "InitializeParameters" & foundReference)
                {
                    foundReference = xmlReader.Read();
                }

                if (foundReference && xmlReader.Name == "InitializeParameters")
                {
                    // Missing attributes come back as null.
                    string tableName = xmlReader["SourceTableName"];
                    string mappingName = xmlReader["MappingName"];
                    string instanceName = xmlReader["InstanceName"];
                    if (tableName != null && tableName != string.Empty
                        && mappingName != null && mappingName != string.Empty
                        && (instanceName == null || instanceName == this.InstanceName))
                    {
                        this.InitializeControl((Windows.Control)argument, tableName, mappingName);
                    }
                }
            }
        }

        /// <summary>
        /// Re-raises the helper's event with this agent as sender, but only when there is a
        /// subscriber.
        /// </summary>
        private void ListProviderFilterHelper_ListProviderFilterInit(object sender, ListProviderFilterInitArgs e)
        {
            if(this.ListProviderFilterInit != null)
                this.ListProviderFilterInit(this, e);
        }

        #endregion
	}
}
