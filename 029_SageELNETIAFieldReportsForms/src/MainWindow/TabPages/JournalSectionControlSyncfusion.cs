/*
 * Shows a field report's journal entries in a Syncfusion bound grid and connects it to agents that
 * find their inputs in the task session by name. Initialize binds the grid, then publishes the
 * notes service and notes launch event under the names the designer gave the notes agent. It then
 * activates the edit grid component, whose RequestedInformationForAgents handler supplies help,
 * notes and settings names. Next it activates the control initialization agent and loads the
 * category list. Refresh rebinds the grid only once initialized.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;

using Sage.Formatting;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;

using Sage.LS1.NotesAndAttachments;

using Syncfusion.Windows.Forms.Grid;
using System.Data;
using Sage.Windows.Forms.CompositeControls;
using System.Collections.ObjectModel;
using Sage.Business.AOF.Services;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    public partial class JournalSectionControlSyncfusion : SectionControlSyncfusion, ISectionControl
    {
        /// <summary>
        /// Created in Initialize and published to the task session under "journalNotesService".
        /// </summary>
        private NotesService _notesService;

        public JournalSectionControlSyncfusion(FRMain mainForm)
        {
            InitializeComponent();

            this.MainForm = mainForm;
        }

        protected override string NotesDialogTitle
        {
            get { return dataManager.formattingService.ReplaceDescriptions("Journal Entry Notes"); }
        }

        protected override string SectionName
        {
            get { return "Journal Entries"; }
        }

        protected override SortableDataView GridDataSource
        {
            // Null when unbound; any other source type throws InvalidCastException here.
            get { return (SortableDataView)journalGridDataBoundGrid.DataSource; }
        }

        protected override string SectionTableName
        {
            get { return Constants.FieldReportJournalEntry.TableName; }
        }

        public override void Initialize()
        {
            try
            {
                journalGridDataBoundGrid.Model.CellModels.Add("NumericEdit", new NumericEditCellModel(journalGridDataBoundGrid.Model));

                // Must run before SetGridDataSource so the custom field columns exist when the
                // grid binds.
                Utilities.SetupCustomFieldColumns(Constants.FieldReportJournalEntry.TableName, journalGridDataBoundGrid);

                SetGridDataSource();

                // setup the service that will be used for obtaining notes
                _notesService = new NotesService(Constants.Entities.JournalEntry.GetNotes);
                // The key matches the NotesService name set on journalGridNotesAndAttachmentsAgent
                // in the designer.
                dataManager.taskSession.AddValue("journalNotesService", _notesService);

                // setup the on launch event handler that will be used for notes and attachments
                this.notesClickEvent += new System.EventHandler<Sage.LS1.NotesAndAttachments.NotesAndAttachmentsOnLaunchDialogEventArgs>(SectionControl_notesClickEvent);
                // Runs after the handler is added, since an event with no subscribers is null and
                // would publish nothing usable.
                dataManager.taskSession.AddValue("journalOnLaunchDlgEvent", notesClickEvent);

                // Note the sequence of initialization agents: the grid should always be initialized before the Edit Grid Component,
                // which in turn should be initialized before the Control Intiialization Agent            
                editGridComponent.GridControl = this.journalGridDataBoundGrid;
                // Subscribed before Activate so the handler is in place when the component
                // requests agent information.
                this.editGridComponent.RequestedInformationForAgents += new EventHandler<EditGridAgentInfoSyncfusionEventArgs>(editGridComponent_RequestedInformationForAgents);
                editGridComponent.Activate(dataManager.taskSession);                
                
                // Both session values are keyed by the agent's ControlContainer and
                // ControlExtender names and must be set before the agent activates.
                dataManager.taskSession.SetValue(journalControlInitializationAgent.ControlContainer, this.Controls);
                dataManager.taskSession.SetValue(this.journalControlInitializationAgent.ControlExtender, journalControlExtender);
                this.journalControlInitializationAgent.Activate(dataManager.taskSession);

                // Runs after agent activation, once the Category column's combo style exists.
                InitializeLists();

                base.Initialize();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        public override void Refresh()
        {
            // Before Initialize the grid has no source or agents, so only the base refresh runs.
            if (this.IsInitialized)
            {
                SetGridDataSource();
            }

            base.Refresh();
        }

        private void editGridComponent_RequestedInformationForAgents(object sender, EditGridAgentInfoSyncfusionEventArgs e)
        {
            Collection<IRequireGridDataBoundGrid> gridAgentCollection = e.GridAgentCollection;
            
            SetupGridHelp(gridAgentCollection, journalGridHelp);
            AddNotesAndAttachmentsAgent(gridAgentCollection, journalGridNotesAndAttachmentsAgent);
            CustomizeAgents(gridAgentCollection);

            // These names select the saved grid settings and column sets for the journal grid.
            e.BucketName = "JournalDefaultGridSettings";
            e.StringFormatter = dataManager.formattingService;
            e.SettingsCoordinatorName = "JournalSettingsCoordinator";
            e.FillLastColumn = false;
            e.ControlColumnsName = "JournalControlColumns";
            e.RequiredColumnsName = "JournalRequiredColumns";
        }

        private void InitializeLists()
        {
            // Receives an output through ref, which this method does not use.
            string link = "";
            DataTable journalCategoryList = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomList(Constants.FieldReportJournalEntry.CategoryCustomListFieldCode, dataManager.formattingService, ref link);
            // The designer maps this column's DisplayMember and ValueMember to "Description", so
            // the table needs that column; Exclusive drop-down style limits entries to its rows.
            journalGridDataBoundGrid.GridBoundColumns[Constants.FieldReportJournalEntry.Category].StyleInfo.DataSource = journalCategoryList;
        }

        private event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;
    }
}
