using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Sage.Activation;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.LS1.QueryBuilder;
using Sage.Messaging;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.EntityActions;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.DataMaintenanceControl
{
    /// <summary>
    /// A data-maintenance screen: a grid of the records of an entity, with a tool strip (the host's
    /// items, the screen's entity actions, export), the saved filters of a filter reference and a
    /// search. What it shows is metadata of its <see cref="DataMaintenanceName"/>: the tables
    /// datamaintenance and datamaintenanceaction, read through the entity service. The records are
    /// read by the query builder (048) through the entity service, the saved filter going to the
    /// entity operation as "@WhereClause" and the search applied to the rows read; the grid agents
    /// the host hands in are activated on the grid in the task session, which is also the working set
    /// whose message board carries the export commands.
    /// </summary>
    public class DataMaintenanceControlFrameSyncfusion : UserControl
    {
        /// <summary>
        /// How a part of the screen reaches its data: QLDataAccess reads over the session's
        /// "CoreConnection" (the system store), DataServicesFramework over the connection type that
        /// the entity's metadata names.
        /// </summary>
        public enum ConnectionType
        {
            QLDataAccess,
            DataServicesFramework,
            DataService,
            InProcess,
            AutoDetect,
            AlwaysOn
        }

        private const string FilterKey = "Filter";

        private readonly ToolStrip _toolStrip = new ToolStrip();
        private readonly FilterAndSearchControl _filterAndSearch = new FilterAndSearchControl();
        private readonly GridDataBoundGrid _grid = new GridDataBoundGrid();
        private readonly List<BaseActionWithEvents> _actions = new List<BaseActionWithEvents>();
        private GridAgentOrganizerSyncfusion _organizer;
        private TaskSession _taskSession;
        private QueryBuilder _query;
        private FilterReferenceDataSet _filters;
        private DataTable _table;

        public DataMaintenanceControlFrameSyncfusion()
        {
            _grid.Name = "dataMaintenanceGrid";
            _grid.Dock = DockStyle.Fill;
            _grid.EnableEdit = false;
            _grid.EnableAddNew = false;
            _grid.CellDoubleClick += OnCellDoubleClick;
            _filterAndSearch.Dock = DockStyle.Top;
            _toolStrip.Dock = DockStyle.Top;
            _toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(_grid);
            Controls.Add(_filterAndSearch);
            Controls.Add(_toolStrip);
        }

        /// <summary>Raised first by <see cref="InitializeDMC"/>: the host hands in the task session.</summary>
        public event EventHandler<DMCInitializationEventArgs> RequiredInformationToInitializeDMC;

        /// <summary>The host adds its grid agents and names the settings bucket and the row selection.</summary>
        public event EventHandler<SelectionGridAgentInfoEventArgs> RequestInformationForAgents;

        /// <summary>The host adds its own tool-strip items.</summary>
        public event EventHandler<ToolStripInitializationInformationEventArgs> SetCustomToolStripItems;

        /// <summary>Raised for each entity action when the screen creates it.</summary>
        public event EventHandler<EntityActionEventArgs> RegisterAdditionalActionEvents;

        /// <summary>Raised for each entity action when the screen lets it go.</summary>
        public event EventHandler<EntityActionEventArgs> UnRegisterAdditionalActionEvents;

        /// <summary>Raised before an action runs, so the host can put what it needs in the task session.</summary>
        public event EventHandler<TaskSessionEventArgs> ProvideAdditionalInformationForAction;

        /// <summary>The name of the screen in the data-maintenance metadata.</summary>
        public string DataMaintenanceName { get; set; }

        public ConnectionType DataConnectionType { get; set; }

        public ConnectionType FilterConnectionType { get; set; }

        public ConnectionType MetaDataSource { get; set; }

        public FilterAndSearchControl TheFilterAndSearchControl
        {
            get { return _filterAndSearch; }
        }

        /// <summary>
        /// Sets the screen up from its metadata and the host's answers, reads the records and
        /// activates the grid agents.
        /// </summary>
        public void InitializeDMC()
        {
            DMCInitializationEventArgs initialization = new DMCInitializationEventArgs(DataMaintenanceName);
            if (RequiredInformationToInitializeDMC != null)
            {
                RequiredInformationToInitializeDMC(this, initialization);
            }
            _taskSession = initialization.TaskSession ?? new TaskSession();

            DataRow definition;
            DataTable actions;
            Hashtable name = new Hashtable();
            name["@Name"] = DataMaintenanceName;
            using (IEntityService service = EntityServiceFactory.Create(new WorkingSet().GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Session) as ISession))
            {
                DataTable definitions = service.GetEntity("DataMaintenance", "DataMaintenance__SelectByName", name, _taskSession,
                    true, false, false, false, ConnectionTypeName(MetaDataSource)).Tables[0];
                if (definitions.Rows.Count == 0)
                {
                    throw new ArgumentException("No data-maintenance screen is named " + DataMaintenanceName + ".");
                }
                definition = definitions.Rows[0];
                actions = service.GetEntity("DataMaintenanceAction", "DataMaintenanceAction__SelectByDataMaintenanceName", name, _taskSession,
                    true, false, false, false, ConnectionTypeName(MetaDataSource)).Tables[0];
            }

            ToolStripInitializationInformationEventArgs items = new ToolStripInitializationInformationEventArgs();
            if (SetCustomToolStripItems != null)
            {
                SetCustomToolStripItems(this, items);
            }
            _toolStrip.Items.AddRange(items.CustomToolStripItems.ToArray());
            foreach (DataRow row in actions.Rows)
            {
                AddAction((string)row["Text"], (BaseActionWithEvents)TypeFactory.CreateDotNetComponent(
                    (string)row["ComponentAssembly"], (string)row["ComponentType"], "[tspath://shared]"));
            }

            string filterReference = definition["FilterReferenceName"] as string;
            if (!string.IsNullOrEmpty(filterReference))
            {
                _filters = FilterReferenceDataSet.SelectByFilterReferenceName(filterReference, ConnectionTypeName(FilterConnectionType) ?? "CoreConnection");
                List<string> names = new List<string>();
                foreach (FilterReferenceDataSet.FilterRow filter in _filters.Filter)
                {
                    names.Add(filter.DisplayName);
                }
                _filterAndSearch.SetFilters(names.ToArray());
            }
            _filterAndSearch.FilterChanged += delegate { RefreshBrowserData(); };
            _filterAndSearch.Search += OnSearch;

            _query = new QueryBuilder((string)definition["EntityName"], (string)definition["EntityName"], (string)definition["EntityOperationSetName"],
                ConnectionTypeName(FilterConnectionType) ?? "CoreConnection", ConnectionTypeName(DataConnectionType) ?? "UseEntityConnectionType");
            _query.TaskSessionReference = _taskSession;
            _query.EntityRefreshed += OnEntityRefreshed;
            RefreshBrowserData();

            SelectionGridAgentInfoEventArgs agents = new SelectionGridAgentInfoEventArgs(_grid);
            if (RequestInformationForAgents != null)
            {
                RequestInformationForAgents(this, agents);
            }
            _grid.ListBoxSelectionMode = agents.RowSelectionMode == RowSelectionModes.SingleSelect ? SelectionMode.One : SelectionMode.MultiExtended;
            _organizer = new GridAgentOrganizerSyncfusion();
            _organizer.workingSet = _taskSession;
            _organizer.Grid = _grid;
            _organizer.BucketName = agents.BucketName ?? DataMaintenanceName;
            _organizer.SettingsCoordinatorName = agents.SettingsCoordinatorName;
            foreach (IAgent agent in agents.GridAgentCollection)
            {
                // agents keep their settings under their instance names
                Agent named = agent as Agent;
                if (named != null && string.IsNullOrEmpty(named.InstanceName))
                {
                    named.InstanceName = agent.GetType().Name;
                }
            }
            _organizer.ActivationPipeline.AddRange(agents.GridAgentCollection);
            _organizer.Activate();
            AddExport(agents.GridAgentCollection);
        }

        /// <summary>Reads the records again, with the chosen saved filter and the search text.</summary>
        public void RefreshBrowserData()
        {
            if (_query == null)
            {
                return;
            }
            string filter = _filterAndSearch.SelectedFilter;
            if (filter == null)
            {
                _query.RemoveCriteria(FilterKey);
            }
            else
            {
                _query.AddCriteria(FilterKey, _filters.FilterReference[0].GetFilterRow(filter));
            }
            _query.SearchTarget = _filterAndSearch.SearchText;
            _query.ExecuteQuery();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (BaseActionWithEvents action in _actions)
                {
                    if (UnRegisterAdditionalActionEvents != null)
                    {
                        UnRegisterAdditionalActionEvents(this, new EntityActionEventArgs(action));
                    }
                    action.Dispose();
                }
                if (_organizer != null)
                {
                    _organizer.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private static string ConnectionTypeName(ConnectionType type)
        {
            return type == ConnectionType.QLDataAccess ? "CoreConnection" : null;
        }

        /// <summary>
        /// Shows the rows read: the first read binds its table to the grid; later reads refill that
        /// table (a search filters the rows already read), so the grid keeps its columns and what the
        /// agents set on them. The search and any
        /// saved filter on fields of the rows become the table's row filter.
        /// </summary>
        private void OnEntityRefreshed(object sender, EntityRefreshEventArgs e)
        {
            DataView rows = e.View.UnderlyingDataView;
            if (_table == null)
            {
                _table = rows.Table;
                _grid.DataSource = _table;
            }
            else if (rows.Table != _table)
            {
                _table.BeginLoadData();
                _table.Clear();
                foreach (DataRow row in rows.Table.Rows)
                {
                    _table.ImportRow(row);
                }
                _table.EndLoadData();
                _table.AcceptChanges();
            }
            _table.DefaultView.RowFilter = rows.RowFilter;
            _grid.Refresh();
        }

        private void OnSearch(object sender, EventArgs e)
        {
            if (_query != null)
            {
                _query.SearchTarget = _filterAndSearch.SearchText;
                _query.Search();
            }
        }

        private void AddAction(string text, BaseActionWithEvents action)
        {
            _actions.Add(action);
            action.QueryRowPosition += OnQueryRowPosition;
            action.RowSelectionChanged += OnRowSelectionChanged;
            action.RefreshData += delegate { RefreshBrowserData(); };
            if (RegisterAdditionalActionEvents != null)
            {
                RegisterAdditionalActionEvents(this, new EntityActionEventArgs(action));
            }
            ToolStripButton button = new ToolStripButton(text);
            button.Click += delegate { RunAction(action); };
            _toolStrip.Items.Add(button);
        }

        /// <summary>An Export menu for the export agents the host added: it sends their "All" commands.</summary>
        private void AddExport(List<IAgent> agents)
        {
            ToolStripDropDownButton export = new ToolStripDropDownButton("Export");
            foreach (IAgent agent in agents)
            {
                if (agent is GridExportToExcelAgentSyncfusion)
                {
                    export.DropDownItems.Add("Export to Excel", null, delegate { SendCommand("ExporttoExcelAll"); });
                }
                else if (agent is GridExportToXmlAgentSyncfusion)
                {
                    export.DropDownItems.Add("Export to XML", null, delegate { SendCommand("ExporttoXmlAll"); });
                }
            }
            if (export.DropDownItems.Count > 0)
            {
                _toolStrip.Items.Add(export);
            }
        }

        private void SendCommand(string command)
        {
            _taskSession.MessageBoard().SendMessage(new MessageTypeDescriptor(command).Xml, null);
        }

        /// <summary>Runs the action on the selected rows (else the current one) when it is available.</summary>
        private void RunAction(BaseActionWithEvents action)
        {
            DataRow current = GridUtility.GetDataRowFromRowIndex(_grid, _grid.CurrentCell.RowIndex);
            if (!action.Available(current, null, _taskSession))
            {
                return;
            }
            List<DataRow> selected = GridUtility.GetSelectedDataRowCollection(_grid);
            if ((selected == null || selected.Count == 0) && current != null)
            {
                selected = new List<DataRow> { current };
            }
            if (ProvideAdditionalInformationForAction != null)
            {
                ProvideAdditionalInformationForAction(this, new TaskSessionEventArgs(_taskSession));
            }
            action.Perform(new ActionEventArgs(_table == null ? null : _table.DefaultView, selected == null ? new DataRow[0] : selected.ToArray(), _taskSession));
        }

        /// <summary>A double click on a record runs the first action.</summary>
        private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            if (e.RowIndex > 0 && _actions.Count > 0)
            {
                RunAction(_actions[0]);
            }
        }

        private int Position(DataRow row)
        {
            DataView view = _table.DefaultView;
            for (int i = 0; i < view.Count; i++)
            {
                if (view[i].Row == row)
                {
                    return i;
                }
            }
            return -1;
        }

        private void OnQueryRowPosition(object sender, QueryRowPositionEventArgs e)
        {
            int position = Position(e.Row);
            e.PositionInformation = position <= 0 ? DataRowPosition.First
                : position == _table.DefaultView.Count - 1 ? DataRowPosition.Last : DataRowPosition.Between;
        }

        /// <summary>
        /// Moves from the row to the next or previous shown one and selects it in the grid; at either
        /// end the move is cancelled. Reaching the first or last row is told as BeginningOfFile or
        /// EndOfFile.
        /// </summary>
        private void OnRowSelectionChanged(object sender, RowSelectionChangeEventArgs e)
        {
            bool next = e.RowNavigationDirection == NavigationDirection.Next;
            int position = Position(e.CurrentRow);
            int target = next ? position + 1 : position - 1;
            int count = _table.DefaultView.Count;
            if (position < 0 || target < 0 || target >= count)
            {
                e.Cancel = true;
                e.RowNavigationDirection = next ? NavigationDirection.EndOfFile : NavigationDirection.BeginningOfFile;
                return;
            }
            e.CurrentRow = _table.DefaultView[target].Row;
            GridUtility.SelectSingleRow(_grid, target + 1);
            if (next && target == count - 1)
            {
                e.RowNavigationDirection = NavigationDirection.EndOfFile;
            }
            else if (!next && target == 0)
            {
                e.RowNavigationDirection = NavigationDirection.BeginningOfFile;
            }
        }
    }
}
