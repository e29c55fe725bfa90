/*
 * Shows a field report's work-activity rows in a Syncfusion data-bound grid, with drop-down
 * pickers for responsible company, extra, cost code and category, and with notes support. The
 * constructor builds the designer components and sets four decimal places on the two
 * production-unit columns. Initialize then registers the grid's custom cell models and stores
 * services, events and controls in the shared task session under names the agents look up. It then
 * activates those agents and removes the extra and category columns when job-cost data does not
 * use them. Grid events copy the row's extra and cost code into the pickers before a dependent
 * cell is edited, and copy the bound row's values back into the cells after an edit is accepted.
 * SetControlsReadOnly later decides which column groups are editable from the parent row's
 * start-logging flag.
 */
namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using Sage.AOF;
    using Sage.Business.AOF.Services;
    using Sage.ELNETIA.ComboDataProviders;
    using Sage.ELNETIA.FieldReportsBusiness;
    using Sage.ELNETIA.FieldReportsBusiness.Services;
    using Sage.LS1.NotesAndAttachments;
    using Sage.Windows.Forms.AOF;
    using Sage.Windows.Forms.AOF.MINOVIO;
    using Sage.Windows.Forms.CRE.Controls;
    using Sage.Windows.Forms.CompositeControls;
    using Syncfusion.Windows.Forms.Grid;
    using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

    /// <summary>
    /// One field-report section: a single grid bound to the work-activities table, plus the agents
    /// and pickers that serve it.
    /// </summary>
    public class WorkActivitiesSectionControl : SectionControlSyncfusion, ISectionControl
    {

        #region fields

        /// <summary>
        /// Created in Initialize and stored in the task session as "workActivitiesNotesService",
        /// the name the notes agent's NotesService property refers to.
        /// </summary>
        private Sage.Business.AOF.Services.NotesService _notesService;
        /// <summary>
        /// Designer container, disposed last in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its ControlContainer and ControlExtender strings double as task-session keys: Initialize
        /// stores the control collection and the extender under them before activating the agent.
        /// </summary>
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent workActivitiesControlInitializationAgent;
        private Sage.Windows.Forms.AOF.AgentControlExtender workActivitiesAgentControlExtender;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid workActivitiesGridDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn StartDate_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn EndDate_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn Description_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn ResponsibleCompany_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn Extra_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn CostCode_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn Category_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn PercentComplete_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn ProductionUnitsInPlace_GridBoundColumn;
        /// <summary>
        /// Picker sources for the three job-cost columns. Initialize sets their job number once.
        /// The grid handlers set their Extra and CostCode filters from the current row each time a
        /// cost code or category cell is entered.
        /// </summary>
        private Sage.ELNETIA.ComboDataProviders.ExtraProvider workActivitiesExtraProvider;
        private Sage.ELNETIA.ComboDataProviders.CostCodeProvider workActivitiesCostCodeProvider;
        private Sage.ELNETIA.ComboDataProviders.CategoryProvider workActivitiesCategoryProvider;
        /// <summary>
        /// Each agent wraps one of the pickers above through TheComponent. They are activated only
        /// when the header has published its "HeaderJobCAndP" entry.
        /// </summary>
        private Sage.Windows.Forms.AOF.CommunicatePropertiesAgent extraCommunicatePropertiesAgent;
        private Sage.Windows.Forms.AOF.CommunicatePropertiesAgent costCodeCommunicatePropertiesAgent;
        private Sage.Windows.Forms.AOF.CommunicatePropertiesAgent categoryCommunicatePropertiesAgent;
        /// <summary>
        /// Finds its notes service and launch event by name in the task session, so the names set
        /// in InitializeComponent must match the keys Initialize writes.
        /// </summary>
        private Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent workActivitiesGridNotesAndAttachmentsAgent;
        /// <summary>
        /// The current-value columns are forced read-only in Initialize, and SetControlsReadOnly
        /// also disables them whenever the section is editable.
        /// </summary>
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn CurrentPercentComplete_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn CurrentProductionUnitsInPlace_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn ProductionUnitsUOM_GridBoundColumn;
        private Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent workActivitiesGridDynamicStyleSetupAgent;
        /// <summary>
        /// Collects the per-column help entries; it is handed to SetupGridHelp when the edit-grid
        /// component asks for its agents.
        /// </summary>
        private Sage.Windows.Forms.AOF.GridHelp wapGridHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp startDateColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp endDateColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp responsibleCompanyColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp extraColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp costCodeColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp descriptionColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp categoryColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp pcColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp cpcColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp puipColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp cpuipColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp puUOMColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp custTextColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp customDateColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp custCheckColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp custNumColumnHelp;
        private Sage.Windows.Forms.AOF.ColumnHelp notesColumnHelp;

        /// <summary>
        /// The delegate is stored in the task session under "workActivitiesOnLaunchDlgEvent", the
        /// name the notes agent's OnLaunchDlgEvent property refers to.
        /// </summary>
        private event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;

        Control.ControlCollection ISectionControl.Controls => Controls;

        protected override string NotesDialogTitle => "Work Activities and Progress Notes";

        protected override string SectionName => "Work Activities and Progress";

        /// <summary>
        /// A direct cast, so a data source of any other type throws InvalidCastException here.
        /// </summary>
        protected override SortableDataView GridDataSource => (SortableDataView) this.workActivitiesGridDataBoundGrid.DataSource;

        protected override string SectionTableName => Constants.FieldReportWorkActivitiesAndProgress.TableName;
        #endregion

        #region initialization

        public WorkActivitiesSectionControl(FRMain mainForm)
        {
            this.InitializeComponent();

            // A column may have no culture of its own. A new user-overridable culture is built
            // from the current culture's LCID, so its number format can be changed without
            // touching the shared application culture.
            if (this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo == null)
            {
                this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo = 
                    new CultureInfo(System.Windows.Forms.Application.CurrentCulture.LCID, true);
            }

            // With four decimal places and the column's "N" format, a value of 12.5 shows as
            // 12.5000 instead of using the culture's default digit count.
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo.NumberFormat.CurrencyDecimalDigits = 4;

            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo.NumberFormat.NumberDecimalDigits = 4;

            // The same four-decimal setup for the current production-units column, so both unit
            // columns show the same precision.
            if (this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo == null)
            {
                this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo =
                    new CultureInfo(System.Windows.Forms.Application.CurrentCulture.LCID, true);
            }

            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo.NumberFormat.CurrencyDecimalDigits = 4;

            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CultureInfo.NumberFormat.NumberDecimalDigits = 4;

            // Set after InitializeComponent, so the designer code runs before the main form is
            // known.
            this.MainForm = mainForm;
        }

        public override void Initialize()
        {
            try
            {
                // Reads the dataset held in the task session. A missing entry gives a null here,
                // and the resulting exception on Tables is caught by the handler at the end of
                // this method.
                DataSet taskSessionDataSet = 
                    ((DataSet)((WorkingSetV1)this.dataManager.taskSession).GetValue(Constants.DataSetName));

                DataTable workActivitiesTable = 
                    taskSessionDataSet.Tables[Constants.FieldReportWorkActivitiesAndProgress.TableName];

                // The name "NumericEdit" matches the CellType of the percent and production-unit
                // columns, so those cells use this model.
                this.workActivitiesGridDataBoundGrid.Model.CellModels.Add(
                    "NumericEdit",
                    new NumericEditCellModel(this.workActivitiesGridDataBoundGrid.Model));

                // "WorkActivitiesContact" is the responsible-company column's CellType. This
                // picker lists only companies.
                this.workActivitiesGridDataBoundGrid.Model.CellModels.Add(
                    "WorkActivitiesContact",
                    new ComboBoxExt1GridCellModel(
                        this.workActivitiesGridDataBoundGrid.Model,
                        this.dataManager.taskSession,
                        this.workActivitiesControlInitializationAgent.InstanceName,
                        ABListHelper.CompanyOnlyJCLProvider));

                // The three job-cost pickers get the job number and their cell models only when
                // job cost is installed. Otherwise these three cell types stay unregistered.
                if (JobCostData.JobCostIsInstalled)
                {
                    // A DBNull job turns into an empty string through ToString.
                    string jobNumber = this.dataManager.ParentRow[Constants.FieldReport.Job].ToString();

                    this.workActivitiesExtraProvider.JobNumber = jobNumber;

                    this.workActivitiesGridDataBoundGrid.Model.CellModels.Add(
                        "WorkActivitiesExtra",
                        new ComboBoxExt1GridCellModel(
                            this.workActivitiesGridDataBoundGrid.Model,
                            this.dataManager.taskSession,
                            this.workActivitiesControlInitializationAgent.InstanceName,
                            this.workActivitiesExtraProvider));

                    this.workActivitiesCostCodeProvider.JobNumber = jobNumber;

                    this.workActivitiesGridDataBoundGrid.Model.CellModels.Add(
                        "WorkActivitiesCostCode", 
                        new ComboBoxExt1GridCellModel(
                            this.workActivitiesGridDataBoundGrid.Model, 
                            this.dataManager.taskSession, 
                            this.workActivitiesControlInitializationAgent.InstanceName, 
                            this.workActivitiesCostCodeProvider));

                    this.workActivitiesCategoryProvider.JobNumber = jobNumber;

                    this.workActivitiesGridDataBoundGrid.Model.CellModels.Add(
                        "WorkActivitiesCategory", 
                        new ComboBoxExt1GridCellModel(
                            this.workActivitiesGridDataBoundGrid.Model, 
                            this.dataManager.taskSession, 
                            this.workActivitiesControlInitializationAgent.InstanceName, 
                            this.workActivitiesCategoryProvider));
                }

                // Custom field columns are set up before the data source is bound.
                FieldReportsForms.Utilities.SetupCustomFieldColumns(Constants.FieldReportWorkActivitiesAndProgress.TableName, this.workActivitiesGridDataBoundGrid);
                this.SetGridDataSource();

                // The service is stored under the key that the notes agent, configured in
                // InitializeComponent, reads.
                this._notesService = new NotesService(Constants.Entities.WorkActivitiesAndProgress.GetNotes);
                ((WorkingSetV1)this.dataManager.taskSession).AddValue("workActivitiesNotesService", this._notesService);

                // The handler is attached first, so the delegate stored in the session already
                // includes it.
                this.notesClickEvent += new EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs>(this.SectionControl_notesClickEvent);
                ((WorkingSetV1)this.dataManager.taskSession).AddValue("workActivitiesOnLaunchDlgEvent", this.notesClickEvent);
                this.editGridComponent.GridControl = this.workActivitiesGridDataBoundGrid;
                // The handler is attached before Activate, so it is in place whenever the
                // component asks for agent information.
                this.editGridComponent.RequestedInformationForAgents += 
                    new EventHandler<EditGridAgentInfoSyncfusionEventArgs>(this.workActivitiesEditGridComponent_RequestedInformationForAgents);
                this.editGridComponent.Activate(this.dataManager.taskSession);

                ((WorkingSetV1)this.dataManager.taskSession).SetValue(
                    this.workActivitiesControlInitializationAgent.ControlContainer, 
                    this.Controls);

                ((WorkingSetV1)this.dataManager.taskSession).SetValue(
                    this.workActivitiesControlInitializationAgent.ControlExtender, 
                    this.workActivitiesAgentControlExtender);

                // The control collection and extender were stored just above under this agent's
                // key names, so they are in the session when it activates.
                this.workActivitiesControlInitializationAgent.Activate(this.dataManager.taskSession);
                ResponsibleCompany_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);
                Extra_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);
                CostCode_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);
                Category_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);

                // Runs only when the header section has published its control-and-properties entry
                // and job cost is installed. The same entry is added to all three picker agents
                // before each is activated.
                if (((WorkingSetV1) this.dataManager.taskSession).Contains("HeaderJobCAndP") &&
                    JobCostData.JobCostIsInstalled)
                {
                    this.extraCommunicatePropertiesAgent.ControlsAndProperties.Add(
                        (ControlAndProperties) ((WorkingSetV1) this.dataManager.taskSession).GetValue(
                            "HeaderJobCAndP"));
                    this.extraCommunicatePropertiesAgent.Activate(this.dataManager.taskSession);

                    this.costCodeCommunicatePropertiesAgent.ControlsAndProperties.Add(
                        (ControlAndProperties) ((WorkingSetV1) this.dataManager.taskSession).GetValue(
                            "HeaderJobCAndP"));
                    this.costCodeCommunicatePropertiesAgent.Activate(this.dataManager.taskSession);

                    this.categoryCommunicatePropertiesAgent.ControlsAndProperties.Add(
                        (ControlAndProperties) ((WorkingSetV1) this.dataManager.taskSession).GetValue(
                            "HeaderJobCAndP"));
                    this.categoryCommunicatePropertiesAgent.Activate(this.dataManager.taskSession);
                }

                // Removing a column takes it out of GridBoundColumns entirely, which shifts the
                // position of every column after it.
                if (!this.dataManager.jobCostData.UsingExtras)
                {
                    ShowExtraColumn(false);
                }

                if (!this.dataManager.jobCostData.UsingCategories)
                {
                    ShowCategoryColumn(false);
                }

                // These three handlers keep the pickers' filters and the dependent cells in step
                // with the current row.
                this.workActivitiesGridDataBoundGrid.CurrentCellActivating += this.workActivitiesGridDataBoundGrid_CurrentCellActivating;
                this.workActivitiesGridDataBoundGrid.CurrentCellControlGotFocus += this.workActivitiesGridDataBoundGrid_CurrentCellControlGotFocus;
                this.workActivitiesGridDataBoundGrid.CurrentCellAcceptedChanges += this.workActivitiesGridDataBoundGrid_CurrentCellAcceptedChanges;

                var sectionPrefillService = this.dataManager.sectionPrefillService;
                // These five columns are registered with the prefill service for this section's
                // table.
                string[] prefillColumns =
                {
                    Constants.FieldReportWorkActivitiesAndProgress.StartDate,
                    Constants.FieldReportWorkActivitiesAndProgress.EndDate,
                    Constants.FieldReportWorkActivitiesAndProgress.Extra,
                    Constants.FieldReportWorkActivitiesAndProgress.CostCode,
                    Constants.FieldReportWorkActivitiesAndProgress.Category,
                };
                sectionPrefillService.SetPrefillColumns(Constants.FieldReportWorkActivitiesAndProgress.TableName, prefillColumns);

                // Only the initial state; SetControlsReadOnly later sets it to the opposite of the
                // start-logging flag.
                this.ButtonVisible = true;

                // Positions are found by header text because the extra and category columns may
                // have just been removed. The -1 turns the grid column index returned by
                // GetColumnIndex into a GridBoundColumns position, which is one lower. For
                // example, with both job-cost columns removed, Current Percent Complete is the
                // seventh column: GetColumnIndex gives 7, and GridBoundColumns[6] is made
                // read-only.
                this.workActivitiesGridDataBoundGrid.GridBoundColumns[
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid,
                        this.CurrentPercentComplete_GridBoundColumn.HeaderText) - 1].ReadOnly = true;

                this.workActivitiesGridDataBoundGrid.GridBoundColumns[
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid,
                        this.ProductionUnitsUOM_GridBoundColumn.HeaderText) - 1].ReadOnly = true;

                this.workActivitiesGridDataBoundGrid.GridBoundColumns[
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid,
                        this.CurrentProductionUnitsInPlace_GridBoundColumn.HeaderText) - 1].ReadOnly = true;

                // Runs last and only on success. An exception anywhere above skips it.
                base.Initialize();
            }
            catch (Exception ex)
            {
                // Any setup failure is shown to the user with the section name as the title and is
                // not rethrown.
                MessageBox.Show(ex.Message, this.SectionName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the job straight from the parent row; a DBNull value gives an empty string.
        /// </summary>
        public string GetJob()
        {
            return this.dataManager.ParentRow[Constants.FieldReport.Job].ToString();
        }

        #endregion

        #region methods

        /// <summary>
        /// Rebinding waits until the control has been initialized; the base refresh runs either
        /// way.
        /// </summary>
        public override void Refresh()
        {
            if (this.IsInitialized)
            {
                this.SetGridDataSource();
            }

            base.Refresh();
        }

        /// <summary>
        /// After the base binds the view, the company picker's comparer is attached to the
        /// responsible-company column of the view.
        /// </summary>
        public override void SetGridDataSource()
        {
            base.SetGridDataSource();

            (this.workActivitiesGridDataBoundGrid.DataSource as SortableDataView).SetComparer(
                Constants.FieldReportWorkActivitiesAndProgress.ResponsibleCompany,
                ABListHelper.CompanyOnlyJCLProvider.Comparer);
        }

        /// <summary>
        /// Runs after an edit to extra, cost code or category is accepted. It copies values from
        /// the bound data row into the visible cells. Every such change refreshes new and current
        /// percent complete. Extra and cost code changes also refresh description, category,
        /// production units, current units and unit of measure. Only an extra change also rewrites
        /// the cost code.
        /// </summary>
        private void workActivitiesGridDataBoundGrid_CurrentCellAcceptedChanges(object sender, EventArgs e)
        {
            if (this.IndexIsForColumn(
                this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex, 
                this.Extra_GridBoundColumn) ||
                this.IndexIsForColumn(
                this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex, 
                this.CostCode_GridBoundColumn) ||
                this.IndexIsForColumn(
                this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex,
                Category_GridBoundColumn))
            {
                // Column positions are looked up by name on each call, because showing or hiding
                // the extra and category columns moves them.
                var colIndex = this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex;
                var rowIndex = this.workActivitiesGridDataBoundGrid.CurrentCell.RowIndex;

                var WRDESC_ColIndex = 
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.Description);

                var WRCC_ColIndex = 
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.CostCode);

                var WRCAT_ColIndex = 
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.Category);

                var WRPCTCP_ColIndex = 
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.PercentComplete);

                var CurrentPCTCMP_ColIndex =
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.CurrentPercentComplete);

                var WRPRUNT_ColIndex = 
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.ProductionUnitsInPlace);

                var CurrentPRUNT_ColIndex =
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.CurrentProductionUnitsInPlace);

                var WRPRUNTUOM_ColIndex = 
                    GridUtility.GetColumnIndex(
                        this.workActivitiesGridDataBoundGrid, Constants.FieldReportWorkActivitiesAndProgress.ProductionUnitsUOM);

                // The currency manager's position selects the current record. The data binder's
                // record-state table for the edited grid row is indexed with it to reach the
                // DataRowView behind the cell.
                var position = ((CurrencyManager)this.workActivitiesGridDataBoundGrid.BindingContext[
                    this.workActivitiesGridDataBoundGrid.DataSource, 
                    this.workActivitiesGridDataBoundGrid.DataMember]).Position;

                // The double is written back as text.
                this.workActivitiesGridDataBoundGrid.Model[rowIndex, WRPCTCP_ColIndex].Text = Convert.ToString(
                    ((FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                    this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                    GetRecordStateAtRowIndex(rowIndex).
                    Table[position]).Row).WRPCTCP);

                // Read through the untyped DataRow indexer by column name. A DBNull value converts
                // to an empty string, which leaves the cell blank.
                this.workActivitiesGridDataBoundGrid.Model[rowIndex, CurrentPCTCMP_ColIndex].Text = Convert.ToString(
                    ((DataRow)(FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                    this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                    GetRecordStateAtRowIndex(rowIndex).
                    Table[position]).Row)[Constants.FieldReportWorkActivitiesAndProgress.CurrentPercentComplete]);

                if (this.IndexIsForColumn(
                    this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex,
                    this.Extra_GridBoundColumn) ||
                    this.IndexIsForColumn(
                    this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex,
                    this.CostCode_GridBoundColumn))
                {

                    // Only an extra change rewrites the cost code cell. A cost code change keeps
                    // what the user just chose.
                    if (this.IndexIsForColumn(
                        this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex,
                        this.Extra_GridBoundColumn))
                    {
                        this.workActivitiesGridDataBoundGrid.Model[rowIndex, WRCC_ColIndex].Text = 
                            ((FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                            this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                            GetRecordStateAtRowIndex(rowIndex).
                            Table[position]).Row).WRCC;
                    }

                    // Description, category and the unit fields are copied for both extra and cost
                    // code changes.
                    this.workActivitiesGridDataBoundGrid.Model[rowIndex, WRDESC_ColIndex].Text = 
                        ((FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                        this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                        GetRecordStateAtRowIndex(rowIndex).
                        Table[position]).Row).WRDESC;

                    this.workActivitiesGridDataBoundGrid.Model[rowIndex, WRCAT_ColIndex].Text =
                        ((FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                        this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                        GetRecordStateAtRowIndex(rowIndex).
                        Table[position]).Row).WRCAT;

                    this.workActivitiesGridDataBoundGrid.Model[rowIndex, WRPRUNT_ColIndex].Text = Convert.ToString(
                        ((FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                        this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                        GetRecordStateAtRowIndex(rowIndex).
                        Table[position]).Row).WRPRUNT);

                    this.workActivitiesGridDataBoundGrid.Model[rowIndex, CurrentPRUNT_ColIndex].Text = Convert.ToString(
                        ((DataRow)(FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                        this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                        GetRecordStateAtRowIndex(rowIndex).
                        Table[position]).Row)[Constants.FieldReportWorkActivitiesAndProgress.CurrentProductionUnitsInPlace]);

                    this.workActivitiesGridDataBoundGrid.Model[rowIndex, WRPRUNTUOM_ColIndex].Text = Convert.ToString(
                    ((DataRow)(FieldReportWorkActivitiesAndProgressRow)((DataRowView)((GridModelDataBinder)
                    this.workActivitiesGridDataBoundGrid.Model.DataProvider).
                    GetRecordStateAtRowIndex(rowIndex).
                    Table[position]).Row)[Constants.FieldReportWorkActivitiesAndProgress.ProductionUnitsUOM]);

                }
            }
        }

        /// <summary>
        /// When a cell's editor gets focus, the pickers' filters are set from the same row. The
        /// cost code picker is filtered by the row's extra. The category picker is filtered by both
        /// extra and cost code.
        /// </summary>
        private void workActivitiesGridDataBoundGrid_CurrentCellControlGotFocus(object sender, ControlEventArgs e)
        {
            if (this.IndexIsForColumn(
                this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex, 
                this.CostCode_GridBoundColumn))
            {
                this.workActivitiesCostCodeProvider.Extra =
                    this.workActivitiesGridDataBoundGrid[
                        this.workActivitiesGridDataBoundGrid.CurrentCell.RowIndex,
                        GridUtility.GetColumnIndex(
                            this.workActivitiesGridDataBoundGrid, 
                            this.Extra_GridBoundColumn.HeaderText)].CellValue.ToString();
            }
            else if (this.IndexIsForColumn(
                this.workActivitiesGridDataBoundGrid.CurrentCell.ColIndex, 
                this.Category_GridBoundColumn))
            {
                this.workActivitiesCategoryProvider.Extra =
                    this.workActivitiesGridDataBoundGrid[
                        this.workActivitiesGridDataBoundGrid.CurrentCell.RowIndex,
                        GridUtility.GetColumnIndex(
                            this.workActivitiesGridDataBoundGrid,
                            this.Extra_GridBoundColumn.HeaderText)].CellValue.ToString();

                this.workActivitiesCategoryProvider.CostCode =
                    this.workActivitiesGridDataBoundGrid[
                        this.workActivitiesGridDataBoundGrid.CurrentCell.RowIndex,
                        GridUtility.GetColumnIndex(
                            this.workActivitiesGridDataBoundGrid,
                            this.CostCode_GridBoundColumn.HeaderText)].CellValue.ToString();
            }
        }

        /// <summary>
        /// Does the same filtering as the focus handler, but uses the row and column from the event
        /// arguments, that is, the cell being activated. So the filters are already set before its
        /// editor opens.
        /// </summary>
        private void workActivitiesGridDataBoundGrid_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            if (this.IndexIsForColumn(e.ColIndex, this.CostCode_GridBoundColumn))
            {
                this.workActivitiesCostCodeProvider.Extra =
                    this.workActivitiesGridDataBoundGrid[
                        e.RowIndex,
                        GridUtility.GetColumnIndex(
                            this.workActivitiesGridDataBoundGrid,
                            this.Extra_GridBoundColumn.HeaderText)].CellValue.ToString();
            }
            else if (this.IndexIsForColumn(e.ColIndex, this.Category_GridBoundColumn))
            {
                this.workActivitiesCategoryProvider.Extra =
                    this.workActivitiesGridDataBoundGrid[
                        e.RowIndex,
                        GridUtility.GetColumnIndex(
                            this.workActivitiesGridDataBoundGrid,
                           this.Extra_GridBoundColumn.HeaderText)].CellValue.ToString();

                this.workActivitiesCategoryProvider.CostCode =
                    this.workActivitiesGridDataBoundGrid[
                        e.RowIndex,
                        GridUtility.GetColumnIndex(
                            this.workActivitiesGridDataBoundGrid,
                            this.CostCode_GridBoundColumn.HeaderText)].CellValue.ToString();
            }
        }

        /// <summary>
        /// Adds help, the notes agent and any base customizations to the agent list. It then names
        /// the settings bucket, coordinator and column sets that the edit-grid component uses for
        /// this grid.
        /// </summary>
        void workActivitiesEditGridComponent_RequestedInformationForAgents(object sender, EditGridAgentInfoSyncfusionEventArgs e)
        {
            Collection<IRequireGridDataBoundGrid> Agents = e.GridAgentCollection;
            this.SetupGridHelp(Agents, this.wapGridHelp);
            this.AddNotesAndAttachmentsAgent(Agents, this.workActivitiesGridNotesAndAttachmentsAgent);
            this.CustomizeAgents(Agents);
            e.BucketName = "WorkActivitiesDefaultGridSettings";
            e.StringFormatter = this.dataManager.formattingService;
            e.SettingsCoordinatorName = "WorkActivitiesSettingsCoordinator";
            e.FillLastColumn = false;
            e.ControlColumnsName = "WorkActivitiesControlColumns";
            e.RequiredColumnsName = "WorkActivitiesRequiredColumns";
        }



        #endregion

        #region helper methods

        /// <summary>
        /// False whenever the column is not currently in the grid, so a removed extra or category
        /// column never matches any index.
        /// </summary>
        private bool IndexIsForColumn(int colIndex, GridBoundColumn column)
        {
            return this.workActivitiesGridDataBoundGrid.GridBoundColumns.Contains(column) &&
                colIndex == GridUtility.GetColumnIndex(this.workActivitiesGridDataBoundGrid, column.HeaderText);
        }

        /// <summary>
        /// The base handles read-only state first, then these column rules apply on top. When
        /// editable and logging has not started, all five job-cost and new-value columns are
        /// enabled. When editable and logging has started, the job-cost call disables all five, and
        /// the next call re-enables the new percent and units columns, so only extra, cost code and
        /// category stay disabled. When read-only, none of these enable or disable calls runs.
        /// </summary>
        public override void SetControlsReadOnly(bool bReadOnly, Control parentControl)
        {
            base.SetControlsReadOnly(bReadOnly, parentControl);

            if (!bReadOnly)
            {
                this.EnableCurrentPercentCompleteColumns(false);
            }

            // A direct cast, so the parent row's start-logging value must be a boolean.
            var startLogging = (bool)this.dataManager.ParentRow[Constants.FieldReport.StartLogging];

            if (!bReadOnly)
            {
                this.EnableJobCostColumns(!startLogging);

                if (startLogging)
                {
                    this.EnableNewPercentCompleteColumns(true);
                }
            }

            // The extra and category columns are added or removed on every call, whether read-only
            // or not, following the job-cost settings.
            ShowExtraColumn(this.dataManager.jobCostData.UsingExtras);
            ShowCategoryColumn(this.dataManager.jobCostData.UsingCategories);

            // The button is hidden once logging has started, whatever the read-only state.
            this.ButtonVisible = !startLogging;
        }

        /// <summary>
        /// Groups the three current-value columns so they can be enabled or disabled together.
        /// </summary>
        internal void EnableCurrentPercentCompleteColumns(bool enable)
        {
            EnableColumn(this.CurrentPercentComplete_GridBoundColumn, enable);
            EnableColumn(this.CurrentProductionUnitsInPlace_GridBoundColumn, enable);
            EnableColumn(this.ProductionUnitsUOM_GridBoundColumn, enable);
        }

        internal void EnableNewPercentCompleteColumns(bool enable)
        {
            EnableColumn(this.PercentComplete_GridBoundColumn, enable);
            EnableColumn(this.ProductionUnitsInPlace_GridBoundColumn, enable);
        }

        /// <summary>
        /// Covers the three job-cost columns and the two new-value columns.
        /// </summary>
        internal void EnableJobCostColumns(bool enable)
        {
            EnableColumn(this.Extra_GridBoundColumn, enable);
            EnableColumn(this.CostCode_GridBoundColumn, enable);
            EnableColumn(this.Category_GridBoundColumn, enable);
            EnableColumn(this.PercentComplete_GridBoundColumn, enable);
            EnableColumn(this.ProductionUnitsInPlace_GridBoundColumn, enable);
        }

        /// <summary>
        /// Safe to call repeatedly, because the insert and remove helpers check membership first.
        /// </summary>
        internal void ShowExtraColumn(bool show)
        {
            if (show)
            {
                InsertExtraColumn();
            }
            else
            {
                RemoveExtraColumn();
            }
        }

        internal void ShowCategoryColumn(bool show)
        {
            if (show)
            {
                InsertCategoryColumn();
            }
            else
            {
                RemoveCategoryColumn();
            }
        }

        /// <summary>
        /// Inserting at Responsible Company's grid index places Extra right after it. If
        /// Responsible Company sits at position 2, GetColumnIndex gives 3, and Extra goes in at
        /// position 3, matching the designer order.
        /// </summary>
        internal void InsertExtraColumn()
        {
            int colIndex = GridUtility.GetColumnIndex(
                this.workActivitiesGridDataBoundGrid,
                this.ResponsibleCompany_GridBoundColumn.HeaderText);

            InsertColumn(this.Extra_GridBoundColumn, colIndex);
        }

        internal void RemoveExtraColumn()
        {
            RemoveColumn(this.Extra_GridBoundColumn);
        }

        /// <summary>
        /// Uses the same offset as InsertExtraColumn, so Category lands right after Description.
        /// </summary>
        internal void InsertCategoryColumn()
        {
            int colIndex = GridUtility.GetColumnIndex(
                this.workActivitiesGridDataBoundGrid, 
                this.Description_GridBoundColumn.HeaderText);

            InsertColumn(this.Category_GridBoundColumn, colIndex);
        }

        internal void RemoveCategoryColumn()
        {
            RemoveColumn(this.Category_GridBoundColumn);
        }

        /// <summary>
        /// The membership check prevents adding the same column twice.
        /// </summary>
        internal void InsertColumn(GridBoundColumn column, int columnIndex)
        {
            if (!this.workActivitiesGridDataBoundGrid.GridBoundColumns.Contains(column))
            {
                this.workActivitiesGridDataBoundGrid.GridBoundColumns.Insert(columnIndex, column);
            }
        }

        /// <summary>
        /// Removing a column that is not present is a no-op.
        /// </summary>
        internal void RemoveColumn(GridBoundColumn column)
        {
            if (this.workActivitiesGridDataBoundGrid.GridBoundColumns.Contains(column))
            {
                this.workActivitiesGridDataBoundGrid.GridBoundColumns.Remove(column);
            }
        }

        /// <summary>
        /// A disabled column takes the control's background color so it looks inactive. An enabled
        /// column gets the system window color.
        /// </summary>
        internal void EnableColumn(GridBoundColumn column, bool enable)
        {
            if (enable)
            {
                column.StyleInfo.Enabled = true;
                column.StyleInfo.BackColor = Color.FromKnownColor(KnownColor.Window);
            }
            else
            {
                column.StyleInfo.Enabled = false;
                column.StyleInfo.BackColor = this.BackColor;
            }
        }




        #endregion

        #region dispose, initializecomponent

        /// <summary>
        /// The agents created in InitializeComponent are not added to the components container, so
        /// each is disposed here. Each field is then set to null, so a second call skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.workActivitiesGridDynamicStyleSetupAgent != null)
                {
                    this.workActivitiesGridDynamicStyleSetupAgent.Dispose();
                    this.workActivitiesGridDynamicStyleSetupAgent = null;
                }
                if (this.extraCommunicatePropertiesAgent != null)
                {
                    this.extraCommunicatePropertiesAgent.Dispose();
                    this.extraCommunicatePropertiesAgent = null;
                }
                if (this.costCodeCommunicatePropertiesAgent != null)
                {
                    this.costCodeCommunicatePropertiesAgent.Dispose();
                    this.costCodeCommunicatePropertiesAgent = null;
                }
                if (this.categoryCommunicatePropertiesAgent != null)
                {
                    this.categoryCommunicatePropertiesAgent.Dispose();
                    this.categoryCommunicatePropertiesAgent = null;
                }
                if (this.workActivitiesControlInitializationAgent != null)
                {
                    this.workActivitiesControlInitializationAgent.Dispose();
                    this.workActivitiesControlInitializationAgent = null;
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. The CellType strings here must match the cell-model names
        /// registered in Initialize. The notes agent's service and event names must match the
        /// session keys Initialize writes. The column order set here is what the insert helpers
        /// reproduce when columns are shown again.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.workActivitiesControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.workActivitiesAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.workActivitiesGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.StartDate_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.EndDate_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.ResponsibleCompany_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.Extra_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.CostCode_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.Description_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.Category_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.PercentComplete_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.CurrentPercentComplete_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.ProductionUnitsInPlace_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.CurrentProductionUnitsInPlace_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.ProductionUnitsUOM_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.workActivitiesExtraProvider = new Sage.ELNETIA.ComboDataProviders.ExtraProvider();
            this.workActivitiesCostCodeProvider = new Sage.ELNETIA.ComboDataProviders.CostCodeProvider();
            this.workActivitiesCategoryProvider = new Sage.ELNETIA.ComboDataProviders.CategoryProvider();
            this.extraCommunicatePropertiesAgent = new Sage.Windows.Forms.AOF.CommunicatePropertiesAgent();
            this.costCodeCommunicatePropertiesAgent = new Sage.Windows.Forms.AOF.CommunicatePropertiesAgent();
            this.categoryCommunicatePropertiesAgent = new Sage.Windows.Forms.AOF.CommunicatePropertiesAgent();
            this.workActivitiesGridNotesAndAttachmentsAgent = new Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent();
            this.workActivitiesGridDynamicStyleSetupAgent = new Sage.Windows.Forms.AOF.MINOVIO.GridDynamicStyleSetupAgent();
            this.wapGridHelp = new Sage.Windows.Forms.AOF.GridHelp();
            this.startDateColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.endDateColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.responsibleCompanyColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.extraColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.costCodeColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.descriptionColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.categoryColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.pcColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.cpcColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.puipColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.cpuipColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.puUOMColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.custTextColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.customDateColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.custCheckColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.custNumColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.notesColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesAgentControlExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesGridDataBoundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesExtraProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesCostCodeProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesCategoryProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // workActivitiesControlInitializationAgent
            // 
            this.workActivitiesControlInitializationAgent.ControlContainer = "workActivitiesControlContainer";
            this.workActivitiesControlInitializationAgent.ControlExtender = "workActivitiesControlExtender";
            this.workActivitiesControlInitializationAgent.InstanceName = "workActivitiesControlInitializationAgent";
            this.workActivitiesControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.GenericDataConnection;
            // 
            // workActivitiesGridDataBoundGrid
            // 
            this.workActivitiesGridDataBoundGrid.AllowDragSelectedCols = true;
            this.workActivitiesGridDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.workActivitiesAgentControlExtender.SetColumnName(this.workActivitiesGridDataBoundGrid, null);
            this.workActivitiesGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.StartDate_GridBoundColumn,
            this.EndDate_GridBoundColumn,
            this.ResponsibleCompany_GridBoundColumn,
            this.Extra_GridBoundColumn,
            this.CostCode_GridBoundColumn,
            this.Description_GridBoundColumn,
            this.Category_GridBoundColumn,
            this.PercentComplete_GridBoundColumn,
            this.CurrentPercentComplete_GridBoundColumn,
            this.ProductionUnitsInPlace_GridBoundColumn,
            this.CurrentProductionUnitsInPlace_GridBoundColumn,
            this.ProductionUnitsUOM_GridBoundColumn});
            this.workActivitiesGridDataBoundGrid.Location = new System.Drawing.Point(7, 37);
            this.workActivitiesAgentControlExtender.SetMappingName(this.workActivitiesGridDataBoundGrid, null);
            this.workActivitiesGridDataBoundGrid.Name = "workActivitiesGridDataBoundGrid";
            this.workActivitiesGridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.workActivitiesGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            this.workActivitiesGridDataBoundGrid.Size = new System.Drawing.Size(286, 206);
            this.workActivitiesGridDataBoundGrid.SmartSizeBox = false;
            this.workActivitiesGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
            this.workActivitiesAgentControlExtender.SetSourceTableName(this.workActivitiesGridDataBoundGrid, null);
            this.workActivitiesGridDataBoundGrid.TabIndex = 2;
            this.workActivitiesAgentControlExtender.SetTableName(this.workActivitiesGridDataBoundGrid, null);
            this.workActivitiesGridDataBoundGrid.Text = "workActivitiesGridDataBoundGrid";
            this.workActivitiesGridDataBoundGrid.UseListChangedEvent = true;
            // 
            // StartDate_GridBoundColumn
            // 
            this.StartDate_GridBoundColumn.HeaderText = "Start Date";
            this.StartDate_GridBoundColumn.MappingName = "WRSTDT";
            this.StartDate_GridBoundColumn.StyleInfo.AutoSize = true;
            this.StartDate_GridBoundColumn.StyleInfo.CellType = "MonthCalendar";
            this.StartDate_GridBoundColumn.StyleInfo.CellValueType = typeof(System.DateTime);
            this.StartDate_GridBoundColumn.StyleInfo.Format = "d";
            this.StartDate_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.StartDate_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // EndDate_GridBoundColumn
            // 
            this.EndDate_GridBoundColumn.HeaderText = "End Date";
            this.EndDate_GridBoundColumn.MappingName = "WRENDDT";
            this.EndDate_GridBoundColumn.StyleInfo.AutoSize = true;
            this.EndDate_GridBoundColumn.StyleInfo.CellType = "MonthCalendar";
            this.EndDate_GridBoundColumn.StyleInfo.CellValueType = typeof(System.DateTime);
            this.EndDate_GridBoundColumn.StyleInfo.Format = "d";
            this.EndDate_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.EndDate_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // ResponsibleCompany_GridBoundColumn
            // 
            this.ResponsibleCompany_GridBoundColumn.HeaderText = "Responsible Company";
            this.ResponsibleCompany_GridBoundColumn.MappingName = "WRRESCO";
            this.ResponsibleCompany_GridBoundColumn.StyleInfo.AutoSize = true;
            this.ResponsibleCompany_GridBoundColumn.StyleInfo.CellType = "WorkActivitiesContact";
            this.ResponsibleCompany_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.ResponsibleCompany_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.ResponsibleCompany_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // Extra_GridBoundColumn
            // 
            this.Extra_GridBoundColumn.HeaderText = "%15I";
            this.Extra_GridBoundColumn.MappingName = "WREXTRA";
            this.Extra_GridBoundColumn.StyleInfo.AutoSize = true;
            this.Extra_GridBoundColumn.StyleInfo.CellType = "WorkActivitiesExtra";
            this.Extra_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.Extra_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.Extra_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // CostCode_GridBoundColumn
            // 
            this.CostCode_GridBoundColumn.HeaderText = "%18I";
            this.CostCode_GridBoundColumn.MappingName = "WRCC";
            this.CostCode_GridBoundColumn.StyleInfo.AutoSize = true;
            this.CostCode_GridBoundColumn.StyleInfo.CellType = "WorkActivitiesCostCode";
            this.CostCode_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.CostCode_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.CostCode_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // Description_GridBoundColumn
            // 
            this.Description_GridBoundColumn.HeaderText = "Description";
            this.Description_GridBoundColumn.MappingName = "WRDESC";
            this.Description_GridBoundColumn.StyleInfo.AutoSize = true;
            this.Description_GridBoundColumn.StyleInfo.CellType = "TextBox";
            this.Description_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.Description_GridBoundColumn.StyleInfo.MaxLength = 50;
            this.Description_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.Description_GridBoundColumn.StyleInfo.Trimming = StringTrimming.None;
            this.Description_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // Category_GridBoundColumn
            // 
            this.Category_GridBoundColumn.HeaderText = "%12I";
            this.Category_GridBoundColumn.MappingName = "WRCAT";
            this.Category_GridBoundColumn.StyleInfo.AutoSize = true;
            this.Category_GridBoundColumn.StyleInfo.CellType = "WorkActivitiesCategory";
            this.Category_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.Category_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.Category_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // PercentComplete_GridBoundColumn
            // 
            this.PercentComplete_GridBoundColumn.HeaderText = "New Percent Complete";
            this.PercentComplete_GridBoundColumn.MappingName = "WRPCTCP";
            this.PercentComplete_GridBoundColumn.StyleInfo.AutoSize = true;
            this.PercentComplete_GridBoundColumn.StyleInfo.CellType = "NumericEdit";
            this.PercentComplete_GridBoundColumn.StyleInfo.CellValueType = typeof(double);
            this.PercentComplete_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 3;
            this.PercentComplete_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencySymbol = "";
            this.PercentComplete_GridBoundColumn.StyleInfo.CurrencyEdit.NullString = "";
            this.PercentComplete_GridBoundColumn.StyleInfo.Format = "P";
            this.PercentComplete_GridBoundColumn.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.PercentComplete_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.PercentComplete_GridBoundColumn.StyleInfo.Trimming = StringTrimming.None;
            this.PercentComplete_GridBoundColumn.StyleInfo.ValidateValue.Maximum = ((double)(100D));
            this.PercentComplete_GridBoundColumn.StyleInfo.ValidateValue.Minimum = ((double)(0D));
            this.PercentComplete_GridBoundColumn.StyleInfo.ValidateValue.NumberRequired = true;
            this.PercentComplete_GridBoundColumn.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            this.PercentComplete_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // CurrentPercentComplete_GridBoundColumn
            // 
            this.CurrentPercentComplete_GridBoundColumn.HeaderText = "Current Percent Complete";
            this.CurrentPercentComplete_GridBoundColumn.MappingName = "CurrentPercentComplete";
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.AutoSize = true;
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.CellType = "NumericEdit";
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.CellValueType = typeof(double);
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 3;
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencySymbol = "";
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.CurrencyEdit.NullString = "";
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.Format = "P";
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.ValidateValue.NumberRequired = true;
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            this.CurrentPercentComplete_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // ProductionUnitsInPlace_GridBoundColumn
            // 
            this.ProductionUnitsInPlace_GridBoundColumn.HeaderText = "New Production Units In Place";
            this.ProductionUnitsInPlace_GridBoundColumn.MappingName = "WRPRUNT";
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.AutoSize = true;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CellType = "NumericEdit";
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CellValueType = typeof(double);
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 4;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 8;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencySymbol = "";
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.NullString = "";
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.Format = "N";
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.MaxLength = 14;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.Trimming = StringTrimming.None;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.ValidateValue.NumberRequired = false;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            this.ProductionUnitsInPlace_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // CurrentProductionUnitsInPlace_GridBoundColumn
            // 
            this.CurrentProductionUnitsInPlace_GridBoundColumn.HeaderText = "Current Production Units In Place";
            this.CurrentProductionUnitsInPlace_GridBoundColumn.MappingName = "CurrentProductionUnitsInPlace";
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.AutoSize = true;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CellType = "NumericEdit";
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CellValueType = typeof(double);
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 4;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 8;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencySymbol = "";
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.CurrencyEdit.NullString = "";
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.Format = "N";
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.MaxLength = 14;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.ValidateValue.NumberRequired = true;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            this.CurrentProductionUnitsInPlace_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // ProductionUnitsUOM_GridBoundColumn
            // 
            this.ProductionUnitsUOM_GridBoundColumn.HeaderText = "Production Units UOM";
            this.ProductionUnitsUOM_GridBoundColumn.MappingName = "ProductionUnitsUOM";
            this.ProductionUnitsUOM_GridBoundColumn.StyleInfo.AutoSize = true;
            this.ProductionUnitsUOM_GridBoundColumn.StyleInfo.CellType = "TextBox";
            this.ProductionUnitsUOM_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.ProductionUnitsUOM_GridBoundColumn.StyleInfo.MaxLength = 6;
            this.ProductionUnitsUOM_GridBoundColumn.StyleInfo.StrictValueType = true;
            this.ProductionUnitsUOM_GridBoundColumn.StyleInfo.Trimming = StringTrimming.None;
            this.ProductionUnitsUOM_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // workActivitiesExtraProvider
            // 
            this.workActivitiesExtraProvider.Command = "Extras,GetExtraNamesByJobNumber";
            this.workActivitiesExtraProvider.DisplayMember = "EXTRA";
            this.workActivitiesExtraProvider.HiddenColumns.AddRange(new string[] {
            "XJOB",
            "XSTATUS"});
            this.workActivitiesExtraProvider.JobNumber = "";
            this.workActivitiesExtraProvider.ReturnTableName = "";
            this.workActivitiesExtraProvider.ShowClosedOrCompleted = true;
            this.workActivitiesExtraProvider.ShowInProgress = true;
            this.workActivitiesExtraProvider.ShowUnstarted = true;
            this.workActivitiesExtraProvider.SourceTableName = "JCM_MASTER_EXTRA";
            this.workActivitiesExtraProvider.ValueMember = "EXTRA";
            // 
            // workActivitiesCostCodeProvider
            // 
            this.workActivitiesCostCodeProvider.Command = "Cost Codes,GetCostCodesByJobExtraGroup";
            this.workActivitiesCostCodeProvider.DisplayMember = "PHASE";
            this.workActivitiesCostCodeProvider.Extra = "";
            this.workActivitiesCostCodeProvider.HiddenColumns.AddRange(new string[] {
            "PJOB",
            "PEXTRA",
            "PGPHASE",
            "PSTATUS"});
            this.workActivitiesCostCodeProvider.JobNumber = "";
            this.workActivitiesCostCodeProvider.ReturnTableName = "";
            this.workActivitiesCostCodeProvider.ShowClosedOrCompleted = true;
            this.workActivitiesCostCodeProvider.ShowGroupCostCodes = false;
            this.workActivitiesCostCodeProvider.ShowInProgress = true;
            this.workActivitiesCostCodeProvider.ShowNonGroupCostCodes = true;
            this.workActivitiesCostCodeProvider.ShowUnstarted = true;
            this.workActivitiesCostCodeProvider.SourceTableName = "JCM_MASTER_COST_CODE";
            this.workActivitiesCostCodeProvider.ValueMember = "PHASE";
            // 
            // workActivitiesCategoryProvider
            // 
            this.workActivitiesCategoryProvider.Command = "Categories,GetCategoriesByJobExtraCC";
            this.workActivitiesCategoryProvider.CostCode = "";
            this.workActivitiesCategoryProvider.DisplayMember = "CAT";
            this.workActivitiesCategoryProvider.Extra = "";
            this.workActivitiesCategoryProvider.HiddenColumns.AddRange(new string[] {
            "CJOB",
            "CEXTRA",
            "CPHASE",
            "CSTATUS"});
            this.workActivitiesCategoryProvider.JobNumber = "";
            this.workActivitiesCategoryProvider.ReturnTableName = "";
            this.workActivitiesCategoryProvider.ShowClosedOrCompleted = true;
            this.workActivitiesCategoryProvider.ShowInProgress = true;
            this.workActivitiesCategoryProvider.ShowUnstarted = true;
            this.workActivitiesCategoryProvider.SourceTableName = "JCM_MASTER_CATEGORY";
            this.workActivitiesCategoryProvider.ValueMember = "CAT";
            // 
            // extraCommunicatePropertiesAgent
            // 
            this.extraCommunicatePropertiesAgent.InstanceName = "extraCommunicatePropertiesAgent";
            this.extraCommunicatePropertiesAgent.TheComponent = this.workActivitiesExtraProvider;
            // 
            // costCodeCommunicatePropertiesAgent
            // 
            this.costCodeCommunicatePropertiesAgent.InstanceName = "costCodeCommunicatePropertiesAgent";
            this.costCodeCommunicatePropertiesAgent.TheComponent = this.workActivitiesCostCodeProvider;
            // 
            // categoryCommunicatePropertiesAgent
            // 
            this.categoryCommunicatePropertiesAgent.InstanceName = "categoryCommunicatePropertiesAgent";
            this.categoryCommunicatePropertiesAgent.TheComponent = this.workActivitiesCategoryProvider;
            // 
            // workActivitiesGridNotesAndAttachmentsAgent
            // 
            this.workActivitiesGridNotesAndAttachmentsAgent.AttachmentsService = "workActivitiesAttachmentsService";
            this.workActivitiesGridNotesAndAttachmentsAgent.InstanceName = "workActivitiesGridNotesAndAttachmentsAgent";
            this.workActivitiesGridNotesAndAttachmentsAgent.NotesService = "workActivitiesNotesService";
            this.workActivitiesGridNotesAndAttachmentsAgent.OnLaunchDlgEvent = "workActivitiesOnLaunchDlgEvent";
            // 
            // workActivitiesGridDynamicStyleSetupAgent
            // 
            this.workActivitiesGridDynamicStyleSetupAgent.Grid = "workActivitiesGridDataBoundGrid";
            this.workActivitiesGridDynamicStyleSetupAgent.InstanceName = "workActivitiesGridDynamicStyleSetupAgent";
            this.workActivitiesGridDynamicStyleSetupAgent.StyleCriteria = "workActivitiesReadOnlyColumnStyleCriteria";
            // 
            // wapGridHelp
            // 
            this.wapGridHelp.ColumnHelp.AddRange(new Sage.Windows.Forms.AOF.ColumnHelp[] {
            this.startDateColumnHelp,
            this.endDateColumnHelp,
            this.responsibleCompanyColumnHelp,
            this.extraColumnHelp,
            this.costCodeColumnHelp,
            this.descriptionColumnHelp,
            this.categoryColumnHelp,
            this.pcColumnHelp,
            this.cpcColumnHelp,
            this.puipColumnHelp,
            this.cpuipColumnHelp,
            this.puUOMColumnHelp,
            this.custTextColumnHelp,
            this.customDateColumnHelp,
            this.custCheckColumnHelp,
            this.custNumColumnHelp,
            this.notesColumnHelp});
            this.wapGridHelp.HelpFile = "PJ.chm";
            // 
            // startDateColumnHelp
            // 
            this.startDateColumnHelp.ColumnName = "WRSTDT";
            this.startDateColumnHelp.HelpFile = "PJ.chm";
            this.startDateColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_401";
            this.startDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.startDateColumnHelp.MajorID = 2200;
            this.startDateColumnHelp.MinorID = 401;
            // 
            // endDateColumnHelp
            // 
            this.endDateColumnHelp.ColumnName = "WRENDDT";
            this.endDateColumnHelp.HelpFile = "PJ.chm";
            this.endDateColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_402";
            this.endDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.endDateColumnHelp.MajorID = 2200;
            this.endDateColumnHelp.MinorID = 402;
            // 
            // responsibleCompanyColumnHelp
            // 
            this.responsibleCompanyColumnHelp.ColumnName = "WRRESCO";
            this.responsibleCompanyColumnHelp.HelpFile = "PJ.chm";
            this.responsibleCompanyColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_403";
            this.responsibleCompanyColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.responsibleCompanyColumnHelp.MajorID = 2200;
            this.responsibleCompanyColumnHelp.MinorID = 403;
            // 
            // extraColumnHelp
            // 
            this.extraColumnHelp.ColumnName = "WREXTRA";
            this.extraColumnHelp.HelpFile = "PJ.chm";
            this.extraColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_404";
            this.extraColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.extraColumnHelp.MajorID = 2200;
            this.extraColumnHelp.MinorID = 404;
            // 
            // costCodeColumnHelp
            // 
            this.costCodeColumnHelp.ColumnName = "WRCC";
            this.costCodeColumnHelp.HelpFile = "PJ.chm";
            this.costCodeColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_405";
            this.costCodeColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.costCodeColumnHelp.MajorID = 2200;
            this.costCodeColumnHelp.MinorID = 405;
            // 
            // descriptionColumnHelp
            // 
            this.descriptionColumnHelp.ColumnName = "WRDESC";
            this.descriptionColumnHelp.HelpFile = "PJ.chm";
            this.descriptionColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_406";
            this.descriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.descriptionColumnHelp.MajorID = 2200;
            this.descriptionColumnHelp.MinorID = 406;
            // 
            // categoryColumnHelp
            // 
            this.categoryColumnHelp.ColumnName = "WRCAT";
            this.categoryColumnHelp.HelpFile = "PJ.chm";
            this.categoryColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_407";
            this.categoryColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.categoryColumnHelp.MajorID = 2200;
            this.categoryColumnHelp.MinorID = 407;
            // 
            // pcColumnHelp
            // 
            this.pcColumnHelp.ColumnName = "WRPCTCP";
            this.pcColumnHelp.HelpFile = "PJ.chm";
            this.pcColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_408";
            this.pcColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.pcColumnHelp.MajorID = 2200;
            this.pcColumnHelp.MinorID = 408;
            // 
            // cpcColumnHelp
            // 
            this.cpcColumnHelp.ColumnName = "CurrentPercentComplete";
            this.cpcColumnHelp.HelpFile = "PJ.chm";
            this.cpcColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_409";
            this.cpcColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.cpcColumnHelp.MajorID = 2200;
            this.cpcColumnHelp.MinorID = 409;
            // 
            // puipColumnHelp
            // 
            this.puipColumnHelp.ColumnName = "WRPRUNT";
            this.puipColumnHelp.HelpFile = "PJ.chm";
            this.puipColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_410";
            this.puipColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.puipColumnHelp.MajorID = 2200;
            this.puipColumnHelp.MinorID = 410;
            // 
            // cpuipColumnHelp
            // 
            this.cpuipColumnHelp.ColumnName = "CurrentProductionUnitsInPlace";
            this.cpuipColumnHelp.HelpFile = "PJ.chm";
            this.cpuipColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_411";
            this.cpuipColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.cpuipColumnHelp.MajorID = 2200;
            this.cpuipColumnHelp.MinorID = 411;
            // 
            // puUOMColumnHelp
            // 
            this.puUOMColumnHelp.ColumnName = "ProductionUnitsUOM";
            this.puUOMColumnHelp.HelpFile = "PJ.chm";
            this.puUOMColumnHelp.HelpPage = "/field_reports/Work_Activities_and_Progress_tab.htm#2200_412";
            this.puUOMColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.puUOMColumnHelp.MajorID = 2200;
            this.puUOMColumnHelp.MinorID = 412;
            // 
            // custTextColumnHelp
            // 
            this.custTextColumnHelp.ColumnName = "WRCUST1";
            this.custTextColumnHelp.HelpFile = "PJ.chm";
            this.custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custTextColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.custTextColumnHelp.MajorID = 2200;
            this.custTextColumnHelp.MinorID = 0;
            // 
            // customDateColumnHelp
            // 
            this.customDateColumnHelp.ColumnName = "WRCUST2";
            this.customDateColumnHelp.HelpFile = "PJ.chm";
            this.customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.customDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.customDateColumnHelp.MajorID = 2200;
            this.customDateColumnHelp.MinorID = 0;
            // 
            // custCheckColumnHelp
            // 
            this.custCheckColumnHelp.ColumnName = "WRCUST3";
            this.custCheckColumnHelp.HelpFile = "PJ.chm";
            this.custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custCheckColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.custCheckColumnHelp.MajorID = 2200;
            this.custCheckColumnHelp.MinorID = 0;
            // 
            // custNumColumnHelp
            // 
            this.custNumColumnHelp.ColumnName = "WRCUST4";
            this.custNumColumnHelp.HelpFile = "PJ.chm";
            this.custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custNumColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.custNumColumnHelp.MajorID = 2200;
            this.custNumColumnHelp.MinorID = 0;
            // 
            // notesColumnHelp
            // 
            this.notesColumnHelp.ColumnName = "Notes";
            this.notesColumnHelp.HelpFile = "PJ.chm";
            this.notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
            this.notesColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.JobLink;
            this.notesColumnHelp.MajorID = 2200;
            this.notesColumnHelp.MinorID = 0;
            // 
            // WorkActivitiesSectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.workActivitiesAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.workActivitiesGridDataBoundGrid);
            this.workActivitiesAgentControlExtender.SetMappingName(this, null);
            this.Name = "WorkActivitiesSectionControl";
            this.workActivitiesAgentControlExtender.SetSourceTableName(this, null);
            this.workActivitiesAgentControlExtender.SetTableName(this, null);
            this.Controls.SetChildIndex(this.workActivitiesGridDataBoundGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesAgentControlExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesGridDataBoundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesExtraProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesCostCodeProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workActivitiesCategoryProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
