/*
 * A base WinForms section control for a field-report tab page that hosts a "Prefill Previous"
 * button and Syncfusion data-bound grids, with virtual members that derived sections override to
 * supply their grid source, table name, title and save logic. Initialize subscribes the prefill
 * handler and forwards the embedded edit grid component's validation-bubble event as this
 * control's own event. The prefill handler reads job, report type and report id from the data
 * manager's parent row, passes them to the section prefill service along with a confirmation
 * callback, and refreshes the main form's tab pages on success. SetGridDataSource rebinds each
 * child grid to the section's table in the task session data set, and SetControlsReadOnly switches
 * the grids and other child controls between edit and read-only modes. dataManager and MainForm
 * have no null checks, so the owner must assign them before prefill, rebinding or the helper
 * lookups run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages;
using Sage.ELNETIA.FieldReportsBusiness.Services;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CompositeControls;
using Sage.LS1.NotesAndAttachments;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.Windows.Forms.CRE.Controls;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Windows.Forms.Controls;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    public partial class SectionControlSyncfusion : UserControl, ISectionControl
    {
        #region events

        //PEPPER-3624 Augment SectionControlSyncfusion to support Syncfusion Grids
        //GridValidationBubble Event to propogate from EditGridComponentSyncfusion
        //on to main form to center the grid error bubble on the tab page
        public delegate void GridValidationBubbleHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised with this control as sender whenever the embedded edit grid component raises its
        /// own GridValidationBubble, but only after Initialize has subscribed to that component.
        /// </summary>
        public event GridValidationBubbleHandler GridValidationBubble;

        #endregion

        #region member variables

        /// <summary>
        /// Supplies the formatting service, the prefill service, the parent row and the task
        /// session used throughout this control.
        /// </summary>
        private Sage.ELNETIA.FieldReportsBusiness.FieldReportDataManager _dataManager;
        private FieldReportABListHelper _abListHelper;
        /// <summary>
        /// Set only by Initialize; Save checks it so that OnSave never runs for a section that was
        /// not initialized.
        /// </summary>
        private bool _bInitialized;
        /// <summary>
        /// Static, so a single FormattingService is shared by every section control and created
        /// lazily by Formatter.
        /// </summary>
        private static FormattingService _formatter;
        /// <summary>
        /// Used after a successful prefill to refresh the tab pages.
        /// </summary>
        private FRMain _mainPage;
        /// <summary>
        /// Stored by RefreshSection; SetGridDataSource reads it to decide whether existing table
        /// rows are cleared before rebinding.
        /// </summary>
        protected bool _newReport;

        #endregion

        #region constructor

        public SectionControlSyncfusion()
        {
            // The designer creates the button and the edit grid component; no events besides the
            // button click are wired until Initialize runs.
            InitializeComponent();
        }

        #endregion

        #region properties

        public FieldReportDataManager dataManager
        {
            get
            {
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        public FRMain MainForm
        {
            get
            {
                return _mainPage;
            }
            set
            {
                _mainPage = value;
            }
        }

        [Description("Specify if the Prefill Previous button should be available/visible")]
        public bool ButtonVisible
        {
            get
            {
                return prefillButton.Visible;
            }
            set
            {
                prefillButton.Visible = value;
            }
        }

        [Description("Specify if the Prefill Previous button should be enabled")]
        public bool ButtonEnabled
        {
            get
            {
                return prefillButton.Enabled;
            }
            set
            {
                prefillButton.Enabled = value;
            }
        }

        #endregion // end properties

        #region virtual properties

        protected virtual string NotesDialogTitle
        {
            get
            {
                return "Notes";
            }
        }

        protected virtual string SectionName
        {
            get
            {
                return "General";
            }
        }

        /// <summary>
        /// The base returns null, so a section that does not override this passes null as the grid
        /// source to the prefill service.
        /// </summary>
        protected virtual Sage.AOF.SortableDataView GridDataSource
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Used both by the prefill service and by SetGridDataSource as the key into the task
        /// session data set's Tables, so a section with grids needs an override that names its
        /// table.
        /// </summary>
        protected virtual string SectionTableName
        {
            get
            {
                return string.Empty;
            }
        }

        #endregion

        #region Button events

        public event PrefillPreviousButtonEventHandler PrefillButtonClickEvent;
        public delegate void PrefillPreviousButtonEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Re-raises the button click through PrefillButtonClickEvent with the button as sender;
        /// when nothing is subscribed (before Initialize), the click does nothing.
        /// </summary>
        private void prefillButton_Click(object sender, EventArgs e)
        {
            if (PrefillButtonClickEvent != null)
            {
                PrefillButtonClickEvent(sender, e);
            }
        }
        #endregion


        #region public methods

        /// <summary>
        /// Initalize
        /// </summary>
        public virtual void Initialize()
        {
            // Handlers are added, not replaced, so every further call to Initialize adds another
            // subscription, and a single click would then run the prefill handler once for each
            // call.
            PrefillButtonClickEvent += new PrefillPreviousButtonEventHandler(SectionControl_PrefillButtonClickEvent);

            //PEPPER-3624 Subscribe to this GridValidationBubble event from EditGridComponentSyncfusion
            //so we can then propogate to main form that we need to center the validation bubble on the tab.
            editGridComponent.GridValidationBubble += new EditGridComponentSyncfusion.GridValidationBubbleHandler(GridValidationBubbleDisplayed);

            _bInitialized = true;
        }

        public virtual bool IsInitialized
        {
            get
            {
                return _bInitialized;
            }
        }

        /// <summary>
        /// Passed as a callback to PrefillSection; Button2 makes "No" the default, so only an
        /// explicit "Yes" returns true.
        /// </summary>
        public bool confirmPrefillPrevious()
        {
            const MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2;
            DialogResult response = MessageBox.Show(dataManager.formattingService.ReplaceDescriptions(Properties.Resources.ContinueWithPrefillPrompt),  Properties.Resources.FieldReportCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, defaultButton);
            if (response == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Job and report type are converted to strings and the report id to a double, so the
        /// prefill service can match this report against earlier ones of the same job and type.
        /// </summary>
        private void SectionControl_PrefillButtonClickEvent(object sender, System.EventArgs e)
        {
            FormattingService service = dataManager.formattingService;
            Sage.AOF.SortableDataView gridDataSource = GridDataSource;
            SectionPrefillService sectionPrefillService = dataManager.sectionPrefillService;
            DataRow parentRow = dataManager.ParentRow;
            sectionPrefillService.SetParameters(parentRow[FieldReportsBusiness.Constants.FieldReport.Job].ToString(),
                parentRow[FieldReportsBusiness.Constants.FieldReport.ReportType].ToString(),
                Convert.ToDouble(parentRow[FieldReportsBusiness.Constants.FieldReport.FieldReportId]));

            //hand-off to a business service to do the prefilling work,
            //(which will marry this form up to the current fieldreport based on job/report type)
            if (sectionPrefillService.PrefillSection(gridDataSource, SectionTableName, dataManager.taskSession, confirmPrefillPrevious))
            {
                // A successful prefill changes the underlying data, so every tab page is refreshed
                // to show it.
                MainForm.RefreshTabPages(false);
            }
            else
            {
                // On failure the job and report type are passed as the format arguments of the
                // resource message after description replacement.
                MessageBox.Show(string.Format(service.ReplaceDescriptions(Properties.Resources.UnableToPrefillMessage),
                    parentRow[FieldReportsBusiness.Constants.FieldReport.Job],
                    parentRow[FieldReportsBusiness.Constants.FieldReport.ReportType]),
                Properties.Resources.FieldReportCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only stores the flag and repaints the control; the grids are not rebound until
        /// SetGridDataSource runs and reads the flag.
        /// </summary>
        public virtual void RefreshSection(bool newReport)
        {
            _newReport = newReport;
            Refresh();
        }

        /// <summary>
        /// Only direct children of this control are scanned, so grids nested inside another
        /// container are not rebound.
        /// </summary>
        public virtual void SetGridDataSource()
        {
            //clear out existing grid data source...
            foreach (Control control in this.Controls)
            {
                if (control is GridDataBoundGrid)
                {
                    GridDataBoundGrid gdbg = control as GridDataBoundGrid;
                    SortableDataView gdbgSortData = gdbg.DataSource as SortableDataView;

                    //PEPPER-3662: Replace QueryData with DataSet/Table retrieval
                    DataTable customTable = ((DataSet)dataManager.taskSession.GetValue(FieldReportsBusiness.Constants.DataSetName)).Tables[SectionTableName];

                    // When the grid already has a SortableDataView and this is a new report, the
                    // child tables of each relation are emptied before the parent table itself.
                    if (gdbgSortData != null && _newReport)
                    {
                        foreach (DataRelation relation in gdbgSortData.UnderlyingDataView.Table.ChildRelations)
                            relation.ChildTable.Clear(); //clear child table data
                        gdbgSortData.UnderlyingDataView.Table.Clear(); //clear table
                    }
                
                    // BeginUpdate/EndUpdate and SuspendBinding/ResumeBinding bracket the swap so
                    // the grid neither repaints nor reacts to binding changes while DataMember and
                    // DataSource are cleared and reassigned.
                    gdbg.BeginUpdate();

                    // Sync Grid info
                    gdbg.Binder.SuspendBinding();
                    gdbg.DataMember = "";
                    gdbg.DataSource = null;
                    //Custom grids can't be filtered with user created templates (original EditGridComponent)
                    SortableDataView userData = new SortableDataView(new DataView(customTable));
                    // Every call wraps a new DataView of the table, so sorting or filtering on the
                    // previous view does not carry over.
                    gdbg.DataSource = userData;
                    gdbg.Binder.ResumeBinding();
                
                    gdbg.EndUpdate();

                    //PEPPER-3624 CellDoubleClick event to implement Cancel Changes
                    //when row contains new record in edit mode and we want to cancel edit...
                    gdbg.CellDoubleClick -= new GridCellClickEventHandler(gdbg_CellDoubleClick);
                    // Removing before adding keeps exactly one subscription however many times
                    // this method runs; removing a handler that was never attached has no effect.
                    gdbg.CellDoubleClick += new GridCellClickEventHandler(gdbg_CellDoubleClick);

                }
            }
        }

        #region ---(d)--- Define Grid CellDoubleClick Event
        /// <summary>
        /// While the binder is editing a row, a double-click ends the current cell's edit.
        /// </summary>
        private void gdbg_CellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            GridDataBoundGrid gdbg = sender as GridDataBoundGrid;
            if (gdbg != null)
            {
                if (gdbg.Binder.IsEditing)
                    gdbg.CurrentCell.EndEdit();
            }
        }
        #endregion

        /// <summary>
        /// Empty hook that derived sections override for work when their tab page is entered.
        /// </summary>
        public virtual void OnEnterPage()
        {

        }

        public virtual void OnLeavePage()
        {

        }

        /// <summary>
        /// Calls OnSave only once Initialize has run; otherwise Save does nothing.
        /// </summary>
        public void Save()
        {
            if (IsInitialized)
            {
                OnSave();
            }
        }

        /// <summary>
        /// Sets the parent's Text (the tab caption) from SectionName after description replacement;
        /// needs a non-null Parent.
        /// </summary>
        public void SetTitle()
        {
            this.Parent.Text = Formatter.ReplaceRawDescriptions(SectionName);
        }

        #endregion

        #region protected methods

        protected virtual void OnSave()
        {
        }

        /// <summary>
        /// Only Notes dialogs get the section's title; attachment dialogs keep their own.
        /// </summary>
        protected virtual void SectionControl_notesClickEvent(object sender, NotesAndAttachmentsOnLaunchDialogEventArgs e)
        {
            //if this is a Notes dialog
            if (e.NotesOrAttachments == NotesOrAttachments.Notes)
            {
                e.DialogTitle = this.NotesDialogTitle;
            }
        }

        #endregion


        #region ISectionControl Members

        /// <summary>
        /// Explicit interface member that exposes the same child collection as this control's
        /// Controls.
        /// </summary>
        Control.ControlCollection ISectionControl.Controls
        {
            get
            {
                return this.Controls;
            }
        }

        /// <summary>
        /// Method to allow a section control to be read-only.
        /// </summary>
        /// <param name="bReadOnly"></param>
        public virtual void SetControlsReadOnly(bool bReadOnly, Control parentControl)
        {
            // Inverted so that true means editable; every assignment below uses this value.
            bool readonlyFlag = !bReadOnly;

            TabStop = readonlyFlag;

            //based on focus or current selection, disable (readonly mode), or enable (edit mode)
            foreach (Control control in this.Controls)
            {
                // Grids get the detailed read-only treatment; any other child control, including
                // the prefill button, is simply disabled in read-only mode.
                GridDataBoundGrid gdbg = (object)control as GridDataBoundGrid;
                if (gdbg != null)
                {
                    gdbg.EnableEdit = readonlyFlag;
                    gdbg.TabStop = readonlyFlag;
                    if (bReadOnly)
                    {
                        // In read-only mode the activating handler is attached before the
                        // MoveRight/MoveLeft pair, so those moves and any later cell activation
                        // are cancelled; the remove-then-add keeps one subscription.
                        gdbg.Properties.BackgroundColor = parentControl.BackColor;
                        //capture Current Cell does not move error
                        gdbg.CurrentCellActivating -= new GridCurrentCellActivatingEventHandler(g_CurrentCellActivating);
                        gdbg.CurrentCellActivating += new GridCurrentCellActivatingEventHandler(g_CurrentCellActivating);
                        gdbg.CurrentCell.MoveRight(1);
                        gdbg.CurrentCell.MoveLeft(1);
                        gdbg.AllowSelection = GridSelectionFlags.None;
                    }
                    else
                    {
                        gdbg.Properties.BackgroundColor = Color.FromKnownColor(KnownColor.Control);
                        // Leaving read-only mode detaches the cancelling handler so cells can
                        // become current again.
                        gdbg.CurrentCellActivating -= new GridCurrentCellActivatingEventHandler(g_CurrentCellActivating);
                        gdbg.AllowSelection = GridSelectionFlags.Any;
                    }

                    // Requires the grid to be bound to a SortableDataView, as SetGridDataSource
                    // leaves it.
                    DataTable dataTable = (gdbg.DataSource as SortableDataView).UnderlyingDataView.Table;
                    foreach (GridBoundColumn column in gdbg.GridBoundColumns)
                    {
                        // Each column whose table and mapping name pass OKToModifyReadOnly has its
                        // enabled state and back color switched; other columns keep their style.
                        if (OKToModifyReadOnly(dataTable.TableName, column.MappingName))
                        {
                            column.StyleInfo.Enabled = readonlyFlag;
                            if (bReadOnly)
                                column.StyleInfo.BackColor = parentControl.BackColor;
                            else
                                column.StyleInfo.BackColor = Color.FromKnownColor(KnownColor.Window);
                        }
                    }
                    gdbg.Refresh();
                }
                else
                    control.Enabled = readonlyFlag;
            }
        }

        /// <summary>
        /// The base allows every column; derived sections override this to leave specific columns
        /// untouched.
        /// </summary>
        protected virtual bool OKToModifyReadOnly(string tableName, string columnName)
        {
            return true;
        }

        // Suppress grid catch capture does not move error
        private void g_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            ((System.ComponentModel.CancelEventArgs)e).Cancel = true;
        }


        #endregion

        #region support methods

        /// <summary>
        /// This method associates gridHelp with any GridFacilitiesAgent.
        /// </summary>
        /// <param name="agentCollection"></param>
        /// <param name="gridHelp"></param>
        protected void SetupGridHelp(Collection<IRequireGridDataBoundGrid> agentCollection,
            GridHelp gridHelp)
        {

            // For every GridFacilitiesAgent in the collection, gridHelp is stored in the task
            // session under that agent's GridHelp value, so several agents each get their own
            // entry holding the same object.
            foreach (IRequireGridDataBoundGrid agent in agentCollection)
            {
                if (agent is GridFacilitiesAgent)
                {
                    GridFacilitiesAgent gridFacilitiesAgent = agent as GridFacilitiesAgent;
                    dataManager.taskSession.SetValue(gridFacilitiesAgent.GridHelp, gridHelp);
                }
            }
        }

        /// <summary>
        /// Override some of the features of the stock GridRowCommandsAgent
        /// </summary>
        /// <param name="agentCollection"></param>
        private void CustomizeGridRowCommandsAgent(Collection<IRequireGridDataBoundGrid> agentCollection)
        {
            foreach (IRequireGridDataBoundGrid agent in agentCollection)
            {
                // Only GridRowCommandsAgentSyncfusion agents are changed; this private method runs
                // through CustomizeAgents.
                if (agent is GridRowCommandsAgentSyncfusion)
                {
                    //turn off 'automatic' add rows
                    (agent as GridRowCommandsAgentSyncfusion).AllowAdd = false;

                    //when user chooses to delete one or more rows, present them with a custom confirmation
                    (agent as GridRowCommandsAgentSyncfusion).ConfirmDeleteCaption = Properties.Resources.FieldReportCaption;
                    (agent as GridRowCommandsAgentSyncfusion).ConfirmDeletePrompt = Properties.Resources.DeleteRowsPromptMessage;
                }
            }
        }


        /// <summary>
        /// Sets up any notesandattachment agent in the grid(raw grids)
        /// </summary>
        /// <param name="agentCollection"></param>
        /// <param name="naAgent"></param>
        protected void AddNotesAndAttachmentsAgent(Collection<IRequireGridDataBoundGrid> agentCollection,  
            GridNotesAndAttachmentsAgent naAgent)
        {
            // Stays 0 when no column saver agent is found, so the notes agent is then inserted at
            // the front.
            int indexPosition = 0;
            foreach (IRequireGridDataBoundGrid agent in agentCollection)
            {
                if (agent is GridColumnSaverAgentSyncfusion)
                {
                    // Records the index of the last column saver agent; the insert places the
                    // notes agent just before it, e.g. [A, Saver, B] becomes [A, naAgent, Saver,
                    // B].
                    indexPosition = agentCollection.IndexOf(agent);
                }
            }

            agentCollection.Insert(indexPosition, naAgent);
        }

        /// <summary>
        /// Customizes the row commands agent in the collection.
        /// </summary>
        /// <param name="agentCollection"></param>
        protected void CustomizeAgents(Collection<IRequireGridDataBoundGrid> agentCollection)
        {
            // At present the only customization applied is the one to the row commands agent.
            CustomizeGridRowCommandsAgent(agentCollection);
        }

        #endregion

        #region protected properties

        protected FieldReportABListHelper ABListHelper
        {
            get
            {
                // The as-cast gives null when the "ABListHelper" session value is missing or of
                // another type; a null result is not cached, so the lookup is repeated on the next
                // access.
                if (_abListHelper == null)
                {
                    _abListHelper = dataManager.taskSession.GetValue(
                        "ABListHelper") as 
                        FieldReportABListHelper;
                }
                return _abListHelper;
            }
        }

        protected static FormattingService Formatter
        {
            get
            {
                // Created on first use and then reused by every section control through the static
                // field.
                if (_formatter == null)
                {
                    _formatter = new FormattingService();
                }
                return _formatter;
            }
        }

        #endregion

        //PEPPER-3624 Augment SectionControlSyncfusion to support Syncfusion Grids
        //Propogate GridValidationBubble event from EditGridComponentSyncfusion
        //on to main form to center the grid error bubble on the tab page
        private void GridValidationBubbleDisplayed(object sender, EventArgs e)
        {
            // Re-raised with this section control as sender, so the main form receives the tab's
            // control rather than the grid component.
            if (GridValidationBubble != null)
            {
                GridValidationBubble(this, e);
            }
        }
    }
}
