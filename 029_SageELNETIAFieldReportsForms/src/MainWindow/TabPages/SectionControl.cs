using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.LS1.NotesAndAttachments;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CompositeControls;
using Telerik.WinControls.UI;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>
    /// Base of the sections whose lines are shown in a RadGridView (the Telerik counterpart of
    /// <see cref="SectionControlSyncfusion"/>): the section's grid bound to its table of the report's data
    /// set, the edit-grid component that hands the grid its agents, read-only state, titles.
    /// </summary>
    public class SectionControl : UserControl, ISectionControl
    {
        private FieldReportDataManager _dataManager;
        private FieldReportABListHelper _abListHelper;
        private bool _bInitialized;
        private static FormattingService _formatter;
        private FRMain _mainPage;
        private bool _buttonVisible;
        protected bool _newReport;
        protected EditGridComponent editGridComponent = new EditGridComponent();

        public FieldReportDataManager dataManager
        {
            get { return _dataManager; }
            set { _dataManager = value; }
        }

        public FRMain MainForm
        {
            get { return _mainPage; }
            set { _mainPage = value; }
        }

        [Description("Specify if the Prefill Previous button should be available/visible")]
        public bool ButtonVisible
        {
            get { return _buttonVisible; }
            set { _buttonVisible = value; }
        }

        protected virtual string NotesDialogTitle
        {
            get { return "Notes"; }
        }

        protected virtual string SectionName
        {
            get { return "General"; }
        }

        protected virtual SortableDataView GridDataSource
        {
            get { return null; }
        }

        protected virtual string SectionTableName
        {
            get { return string.Empty; }
        }

        public virtual void Initialize()
        {
            _bInitialized = true;
        }

        public virtual bool IsInitialized
        {
            get { return _bInitialized; }
        }

        public virtual void RefreshSection(bool newReport)
        {
            _newReport = newReport;
            Refresh();
        }

        /// <summary>Binds each grid of the section to the section's table of the report's data set.</summary>
        public virtual void SetGridDataSource()
        {
            DataTable sectionTable = ((DataSet)dataManager.taskSession.GetValue(FieldReportsBusiness.Constants.DataSetName)).Tables[SectionTableName];
            foreach (Control control in Controls)
            {
                RadGridView grid = control as RadGridView;
                if (grid != null)
                {
                    grid.DataSource = new SortableDataView(new DataView(sectionTable));
                }
            }
        }

        public virtual void OnEnterPage()
        {
        }

        public virtual void OnLeavePage()
        {
        }

        public void Save()
        {
            if (IsInitialized)
            {
                OnSave();
            }
        }

        public void SetTitle()
        {
            Parent.Text = Formatter.ReplaceRawDescriptions(SectionName);
        }

        public virtual void SetControlsReadOnly(bool bReadOnly, Control parentControl)
        {
            TabStop = !bReadOnly;
            foreach (Control control in Controls)
            {
                RadGridView grid = control as RadGridView;
                if (grid != null)
                {
                    grid.ReadOnly = bReadOnly;
                }
                else
                {
                    control.Enabled = !bReadOnly;
                }
            }
        }

        Control.ControlCollection ISectionControl.Controls
        {
            get { return Controls; }
        }

        protected virtual void OnSave()
        {
        }

        protected virtual void SectionControl_notesClickEvent(object sender, NotesAndAttachmentsOnLaunchDialogEventArgs e)
        {
            if (e.NotesOrAttachments == NotesOrAttachments.Notes)
            {
                e.DialogTitle = NotesDialogTitle;
            }
        }

        /// <summary>Associates the grid help with the grid facilities agents.</summary>
        protected void SetupGridHelp(Collection<IRequireRadGridView> agentCollection, GridHelp gridHelp)
        {
            foreach (IRequireRadGridView agent in agentCollection)
            {
                GridFacilitiesAgent facilities = agent as GridFacilitiesAgent;
                if (facilities != null)
                {
                    dataManager.taskSession.SetValue(facilities.GridHelp, gridHelp);
                }
            }
        }

        /// <summary>Puts the notes and attachments agent before the column saver agent.</summary>
        protected void AddNotesAndAttachmentsAgent(Collection<IRequireRadGridView> agentCollection, GridViewNotesAndAttachmentsAgent naAgent)
        {
            int indexPosition = 0;
            foreach (IRequireRadGridView agent in agentCollection)
            {
                if (agent is GridColumnSaverAgent)
                {
                    indexPosition = agentCollection.IndexOf(agent);
                }
            }
            agentCollection.Insert(indexPosition, naAgent);
        }

        /// <summary>Row deletion confirmed with the field report's prompt.</summary>
        protected void CustomizeAgents(Collection<IRequireRadGridView> agentCollection)
        {
            foreach (IRequireRadGridView agent in agentCollection)
            {
                GridRowCommandsAgent rowCommands = agent as GridRowCommandsAgent;
                if (rowCommands != null)
                {
                    rowCommands.ConfirmDeleteCaption = Properties.Resources.FieldReportCaption;
                    rowCommands.ConfirmDeletePrompt = Properties.Resources.DeleteRowsPromptMessage;
                }
            }
        }

        protected FieldReportABListHelper ABListHelper
        {
            get
            {
                if (_abListHelper == null)
                {
                    _abListHelper = dataManager.taskSession.GetValue("ABListHelper") as FieldReportABListHelper;
                }
                return _abListHelper;
            }
        }

        protected static FormattingService Formatter
        {
            get
            {
                if (_formatter == null)
                {
                    _formatter = new FormattingService();
                }
                return _formatter;
            }
        }
    }
}
