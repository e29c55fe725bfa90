/*
 * Shows a field report's journal entries in an editable Telerik grid with Time, Category and
 * Description columns, plus custom-field columns added at start-up. The constructor builds the
 * designer components, and Initialize then wires them through the shared task session. It stores a
 * notes service and a dialog-launch event under the key names the notes-and-attachments agent was
 * given in the designer. It then activates the edit-grid component, whose
 * RequestedInformationForAgents handler supplies help, agents and settings names, and then the
 * control initialization agent. Refresh rebinds the grid only once initialization has run, and
 * Dispose releases the initialization agent and the designer container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF.Services;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.Formatting;
using Sage.LS1.NotesAndAttachments;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CompositeControls;
using EntityConstants=Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
	/// <summary>
	/// Journal Section Control
	/// </summary>
    public class JournalSectionControlNew : SectionControl, ISectionControl
	{
		#region private fields

		private NotesService _notesService;
		private Telerik.WinControls.UI.RadGridView journalGridDataBoundGrid;
		private AgentControlExtender journalControlExtender;
		private ControlInitializationAgent journalControlInitializationAgent;
		private GridViewNotesAndAttachmentsAgent journalGridNotesAndAttachmentsAgent;
		private Telerik.WinControls.UI.GridViewTextBoxColumn Description_GridBoundColumn;
		private Telerik.WinControls.UI.GridViewTextBoxColumn Time_GridBoundColumn;
		private Telerik.WinControls.UI.GridViewComboBoxColumn Category_GridBoundColumn;
		private GridHelp journalGridHelp;
		private ColumnHelp timeColumnHelp;
		private ColumnHelp categoryColumnHelp;
		private ColumnHelp descriptionColumnHelp;
		private ColumnHelp custTextColumnHelp;
		private ColumnHelp customDateColumnHelp;
		private ColumnHelp custCheckColumnHelp;
		private ColumnHelp custNumColumnHelp;
		private ColumnHelp notesColumnHelp;
		/// <summary>
		/// Private event handled by SectionControl_notesClickEvent; the delegate itself is placed
		/// in the task session so the notes agent can raise the dialog through it.
		/// </summary>
		private event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;

		#endregion

		#region protected overrides
		
		protected override string NotesDialogTitle
		{
			get
			{
				// The fixed title passes through the formatting service, so the text actually
				// shown may differ from this literal.
				return dataManager.formattingService.ReplaceDescriptions("Journal Entry Notes");
			}
		}
		
		protected override string SectionName
		{
			get
			{
				return "Journal Entries";
			}
		}
		
		/// <summary>
		/// Gets current data in the GridDataBoundGrid. 
		/// </summary>
		protected override SortableDataView GridDataSource
		{
			get 
			{
                // Before any source is bound the cast of a null DataSource returns null; any other
                // source type makes the cast throw.
                return (SortableDataView)journalGridDataBoundGrid.DataSource;
			} 
		}

		protected override string SectionTableName
		{
			get 
			{
				return EntityConstants.FieldReportJournalEntry.TableName;
			}
		}
		#endregion

		/// <summary>
		/// The constructor only builds components and stores the main form; Initialize must still
		/// be called before the grid has columns, data or agents.
		/// </summary>
		public JournalSectionControlNew(Sage.ELNETIA.FieldReportsForms.FRMain mainForm)
        {
            InitializeComponent();
            this.MainForm = mainForm;
        }

		/// <summary>
		/// Initialize Field Report.
		/// </summary>
		public override void Initialize()
		{
            try
            {
                // AutoGenerateColumns is off, so custom-field columns have to be added here before
                // SetGridDataSource binds data to them.
                Utilities.SetupCustomFieldColumns(EntityConstants.FieldReportJournalEntry.TableName, this.journalGridDataBoundGrid);

                SetGridDataSource();

                // The key "journalNotesService" must match the NotesService name set on
                // journalGridNotesAndAttachmentsAgent, or the agent cannot find the service.
                this._notesService = new NotesService(EntityConstants.Entities.JournalEntry.GetNotes);
                dataManager.taskSession.AddValue("journalNotesService", this._notesService);

                this.notesClickEvent += new EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs>(SectionControl_notesClickEvent);
                // Likewise "journalOnLaunchDlgEvent" must match the agent's OnLaunchDlgEvent name.
                dataManager.taskSession.AddValue("journalOnLaunchDlgEvent", this.notesClickEvent);

                this.editGridComponent.GridControl = this.journalGridDataBoundGrid;
                // The handler is attached before Activate so it is already in place when the
                // component requests agent information.
                this.editGridComponent.RequestedInformationForAgents += new EventHandler<EditGridAgentInfoEventArgs>(editGridComponent_RequestedInformationForAgents);
                this.editGridComponent.Activate(dataManager.taskSession);

                // initialize the control container and sends a working set containing a reference to the control container and a reference to the control extender
                this.dataManager.taskSession.SetValue(journalControlInitializationAgent.ControlContainer, this.Controls);
                this.dataManager.taskSession.SetValue(journalControlInitializationAgent.ControlExtender, this.journalControlExtender);
                // The keys read from the agent are "journalControlContainer" and
                // "journalControlExtender" as set in the designer, so both values must be stored
                // before activation.
                this.journalControlInitializationAgent.Activate(dataManager.taskSession);

                this.InitializeLists();
                this.journalGridDataBoundGrid.BestFitColumns();

                base.Initialize();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack; any step after
                // the failure, including base.Initialize, is skipped.
                throw;
            }
		}

        /// <summary>
        /// Refreshes data in the GridDataBoundGrid when the page is refreshed.
        /// </summary>
        public override void Refresh()
        {
            // Before Initialize the grid has no custom columns or agents, so only the base refresh
            // runs.
            if (this.IsInitialized == true)
            {
                this.SetGridDataSource();
            }
            base.Refresh();
        }

		/// <summary>
		/// Configure the EditGrid agent.
		/// data-bound grid
		/// help file
		/// editgrid column name
		/// default grids settings table bucket 
		/// column setup table
		/// undo/redo agent
		/// row level error agent
		/// cell level messaging agent
		/// support messaging agent
		/// context menu agent
		/// keyboard agent
		/// noted and attachments
		/// </summary>
		private void editGridComponent_RequestedInformationForAgents(object sender, Sage.Windows.Forms.CompositeControls.EditGridAgentInfoEventArgs e)
		{
			System.Collections.ObjectModel.Collection<IRequireRadGridView> gridAgents = e.GridAgentCollection;
		
			// Create help and assign column names
			this.SetupGridHelp(gridAgents, journalGridHelp);

			this.AddNotesAndAttachmentsAgent(gridAgents, journalGridNotesAndAttachmentsAgent);
            this.CustomizeAgents(gridAgents);
			// These names select the saved grid settings, the settings coordinator and the column
			// lists used for this grid.
			e.BucketName = "JournalDefaultGridSettings";
            e.StringFormatter = dataManager.formattingService;
            e.SettingsCoordinatorName = "JournalSettingsCoordinator";
			e.FillLastColumn = false;
			e.ControlColumnsName = "JournalControlColumns"; 
			e.RequiredColumnsName = "JournalRequiredColumns";
		}


		/// <summary>
		/// Initialize combo boxes on the gridcontrol.
		/// </summary>
		private void InitializeLists()
		{
			string category = "";
			// The category string is passed by reference but is not read afterwards.
			DataTable categoryList = FieldReportsBusiness.Utilities.GetCustomList(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportJournalEntry.CategoryCustomListFieldCode, dataManager.formattingService, ref category);
            // The column uses "Description" as both DisplayMember and ValueMember, so the list
            // table needs a Description column and the cell stores the description text itself.
            Category_GridBoundColumn.DataSource = categoryList;
		}

		#region Dispose & Component Designer generated code

		private System.ComponentModel.IContainer components;

		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Setting the field to null after disposal makes a second Dispose call skip the
				// agent.
				if (journalControlInitializationAgent != null)
				{
					journalControlInitializationAgent.Dispose();
					journalControlInitializationAgent = null;
				}
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.journalGridDataBoundGrid = new Telerik.WinControls.UI.RadGridView();
            this.Time_GridBoundColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.Category_GridBoundColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            this.Description_GridBoundColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.journalControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.journalControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.journalGridNotesAndAttachmentsAgent = new Sage.LS1.NotesAndAttachments.GridViewNotesAndAttachmentsAgent();
            this.journalGridHelp = new Sage.Windows.Forms.AOF.GridHelp();
            this.timeColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.categoryColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.descriptionColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.custTextColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.customDateColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.custCheckColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.custNumColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            this.notesColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
            ((System.ComponentModel.ISupportInitialize)(this.journalGridDataBoundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // journalGridDataBoundGrid
            // 
            this.journalGridDataBoundGrid.AutoGenerateColumns = false;
            this.journalGridDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.journalControlExtender.SetColumnName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            this.Time_GridBoundColumn,
            this.Category_GridBoundColumn,
            this.Description_GridBoundColumn});
            this.journalGridDataBoundGrid.Location = new System.Drawing.Point(7, 7);
            this.journalControlExtender.SetMappingName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.Name = "journalGridDataBoundGrid";
            this.journalGridDataBoundGrid.Size = new System.Drawing.Size(286, 236);
            this.journalControlExtender.SetSourceTableName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.TabIndex = 4;
            this.journalControlExtender.SetTableName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.Text = "GridDataBoundGrid";
            this.journalGridDataBoundGrid.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.journalGridDataBoundGrid.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.journalGridDataBoundGrid.EnableCustomDrawing = true;
            this.journalGridDataBoundGrid.EnableGrouping = false;
            this.journalGridDataBoundGrid.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.journalGridDataBoundGrid.MultiSelect = true;
            // 
            // Time_GridBoundColumn
            // 
            this.Time_GridBoundColumn.HeaderText = "Time";
            this.Time_GridBoundColumn.Name = "JTIME";
            this.Time_GridBoundColumn.FieldName = "JTIME";
            this.Time_GridBoundColumn.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.AllCells;
            this.Time_GridBoundColumn.MaxLength = 50;
            this.Time_GridBoundColumn.MinWidth = 120;
            // 
            // Category_GridBoundColumn
            // 
            this.Category_GridBoundColumn.HeaderText = "Category";
            this.Category_GridBoundColumn.Name = "JCAT";
            this.Category_GridBoundColumn.FieldName = "JCAT";
            this.Category_GridBoundColumn.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.AllCells;
            this.Category_GridBoundColumn.DisplayMember = "Description";
            this.Category_GridBoundColumn.ValueMember = "Description";
            this.Category_GridBoundColumn.MinWidth = 120;
            // 
            // Description_GridBoundColumn
            // 
            this.Description_GridBoundColumn.HeaderText = "Description";
            this.Description_GridBoundColumn.Name = "JDESC";
            this.Description_GridBoundColumn.FieldName= "JDESC";
            this.Description_GridBoundColumn.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.AllCells;
            this.Description_GridBoundColumn.MaxLength = 50;
            this.Description_GridBoundColumn.WrapText = false;
            this.Description_GridBoundColumn.MinWidth = 120;
            // 
            // journalControlInitializationAgent
            // 
            this.journalControlInitializationAgent.ControlContainer = "journalControlContainer";
            this.journalControlInitializationAgent.ControlExtender = "journalControlExtender";
            this.journalControlInitializationAgent.InstanceName = "journalControlInitializationAgent";
            this.journalControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.TaskSession;
            // 
            // journalGridNotesAndAttachmentsAgent
            // 
            this.journalGridNotesAndAttachmentsAgent.AttachmentsService = "journalAttachmentsService";
            this.journalGridNotesAndAttachmentsAgent.InstanceName = "journalGridNotesAndAttachmentsAgent";
            this.journalGridNotesAndAttachmentsAgent.NotesService = "journalNotesService";
            this.journalGridNotesAndAttachmentsAgent.OnLaunchDlgEvent = "journalOnLaunchDlgEvent";
            // 
            // journalGridHelp
            // 
            this.journalGridHelp.ColumnHelp.AddRange(new Sage.Windows.Forms.AOF.ColumnHelp[] {
            this.timeColumnHelp,
            this.categoryColumnHelp,
            this.descriptionColumnHelp,
            this.custTextColumnHelp,
            this.customDateColumnHelp,
            this.custCheckColumnHelp,
            this.custNumColumnHelp,
            this.notesColumnHelp});
            this.journalGridHelp.HelpFile = "PJ.chm";
            // 
            // timeColumnHelp
            // 
            this.timeColumnHelp.ColumnName = "JTIME";
            this.timeColumnHelp.HelpFile = "PJ.chm";
            this.timeColumnHelp.HelpPage = "/field_reports/Journal_Entries_tab.htm#2200_601";
            this.timeColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.timeColumnHelp.MajorID = 2200;
            this.timeColumnHelp.MinorID = 601;
            // 
            // categoryColumnHelp
            // 
            this.categoryColumnHelp.ColumnName = "JCAT";
            this.categoryColumnHelp.HelpFile = "PJ.chm";
            this.categoryColumnHelp.HelpPage = "/field_reports/Journal_Entries_tab.htm#2200_602";
            this.categoryColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.categoryColumnHelp.MajorID = 2200;
            this.categoryColumnHelp.MinorID = 602;
            // 
            // descriptionColumnHelp
            // 
            this.descriptionColumnHelp.ColumnName = "JDESC";
            this.descriptionColumnHelp.HelpFile = "PJ.chm";
            this.descriptionColumnHelp.HelpPage = "/field_reports/Journal_Entries_tab.htm#2200_603";
            this.descriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.descriptionColumnHelp.MajorID = 2200;
            this.descriptionColumnHelp.MinorID = 603;
            // 
            // custTextColumnHelp
            // 
            this.custTextColumnHelp.ColumnName = "JCUST1";
            this.custTextColumnHelp.HelpFile = "PJ.chm";
            this.custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custTextColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.custTextColumnHelp.MajorID = 2200;
            this.custTextColumnHelp.MinorID = 0;
            // 
            // customDateColumnHelp
            // 
            this.customDateColumnHelp.ColumnName = "JCUST2";
            this.customDateColumnHelp.HelpFile = "PJ.chm";
            this.customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.customDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.customDateColumnHelp.MajorID = 2200;
            this.customDateColumnHelp.MinorID = 0;
            // 
            // custCheckColumnHelp
            // 
            this.custCheckColumnHelp.ColumnName = "JCUST3";
            this.custCheckColumnHelp.HelpFile = "PJ.chm";
            this.custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custCheckColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.custCheckColumnHelp.MajorID = 2200;
            this.custCheckColumnHelp.MinorID = 0;
            // 
            // custNumColumnHelp
            // 
            this.custNumColumnHelp.ColumnName = "JCUST4";
            this.custNumColumnHelp.HelpFile = "PJ.chm";
            this.custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custNumColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.custNumColumnHelp.MajorID = 2200;
            this.custNumColumnHelp.MinorID = 0;
            // 
            // notesColumnHelp
            // 
            this.notesColumnHelp.ColumnName = "Notes";
            this.notesColumnHelp.HelpFile = "PJ.chm";
            this.notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
            this.notesColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HelpPage;
            this.notesColumnHelp.MajorID = 2200;
            this.notesColumnHelp.MinorID = 0;
            // 
            // JournalSectionControlNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonVisible = false;
            this.journalControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.journalGridDataBoundGrid);
            this.journalControlExtender.SetMappingName(this, null);
            this.Name = "JournalSectionControlNew";
            this.journalControlExtender.SetSourceTableName(this, null);
            this.journalControlExtender.SetTableName(this, null);
            this.Controls.SetChildIndex(this.journalGridDataBoundGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.journalGridDataBoundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalControlExtender)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #endregion

        #region ISectionControl implementation
        /// <summary>
        /// The explicit interface member returns the same collection as the control's own Controls
        /// property.
        /// </summary>
        Control.ControlCollection ISectionControl.Controls
        {
            get { return this.Controls; }
        }
        #endregion
    }
}
