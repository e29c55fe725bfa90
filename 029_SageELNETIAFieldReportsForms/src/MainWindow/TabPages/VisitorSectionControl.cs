/*
 * Shows the visitor rows of a field report in a Syncfusion data-bound grid and connects that grid
 * to the surrounding agent framework. The constructor builds the grid, its six bound columns, the
 * per-column help entries and the agents. Initialize must run next: it registers the custom cell
 * types, binds the data and sets sort comparers, and publishes the notes service and launch event
 * into dataManager.taskSession under the key names the notes agent was given. It then activates
 * the edit grid component and the control initialization agent, and calls the base last. Refresh
 * rebinds only once the control is initialized.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Sage.Business.AOF.Services;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.Formatting;
using Sage.LS1.NotesAndAttachments;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.CRE.Controls;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
	/// <summary>
	/// Grid-based section for visitors; the explicit ISectionControl member below hands out this
	/// control's own Controls collection.
	/// </summary>
	public class VisitorSectionControl : SectionControlSyncfusion, ISectionControl
	{
		#region Fields
		/// <summary>
		/// Created in Initialize and also stored in the task session, so the notes agent reaches
		/// the same instance by key.
		/// </summary>
		private NotesService _notesService;
		private System.ComponentModel.IContainer components;
		private GridDataBoundGrid visitorGridDataBoundGrid;
		private AgentControlExtender visitorControlExtender;
		private ControlInitializationAgent visitorControlInitializationAgent;
		private GridNotesAndAttachmentsAgent visitorGridNotesAndAttachmentsAgent;
		private GridBoundColumn ArrivalTime_GridBoundColumn;
		private GridBoundColumn DepartureTime_GridBoundColumn;
		private GridBoundColumn VisitingCompany_GridBoundColumn;
		private GridBoundColumn Visitors_GridBoundColumn;
		private GridBoundColumn PersonVisited_GridBoundColumn;
		private GridBoundColumn InternalFollowUp_GridBoundColumn;
		private GridHelp visitorGridHelp;
		private ColumnHelp arrivalTimeColumnHelp;
		private ColumnHelp departureTimeColumnHelp;
		private ColumnHelp visitingCoColumnHelp;
		private ColumnHelp visitorNamesColumnHelp;
		private ColumnHelp personVisitedColumnHelp;
		private ColumnHelp internalContactColumnHelp;
		private ColumnHelp custTextColumnHelp;
		private ColumnHelp customDateColumnHelp;
		private ColumnHelp custCheckColumnHelp;
		private ColumnHelp custNumColumnHelp;
		private ColumnHelp notesColumnHelp;
		CommunicatePropertiesAgent communicatePropertiesAgentABPersons = new CommunicatePropertiesAgent();
		CommunicatePropertiesAgent communicatePropertiesAgentABCompanies = new CommunicatePropertiesAgent();
		#endregion
		#region Events
		/// <summary>
		/// Its delegate is stored in the task session under "visitorOnLaunchDlgEvent", the key
		/// assigned to the notes agent's OnLaunchDlgEvent.
		/// </summary>
		event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;
		#endregion
		/// <summary>
		/// The designer-built controls exist before MainForm is assigned, so nothing in
		/// InitializeComponent may rely on MainForm.
		/// </summary>
		public VisitorSectionControl(FRMain mainForm)
		{
			InitializeComponent();

			this.MainForm = mainForm;
		}

        /// <summary>
        /// Title for the Notes dialog
        /// </summary>
        protected override string NotesDialogTitle
        {
			// The fixed title goes through the formatting service, so terms in it can be replaced
			// with configured descriptions.
			get { return this.dataManager.formattingService.ReplaceDescriptions("Visitors Notes"); }
        }

        /// <summary>
        /// Name of the section, used for go to in AOL
        /// </summary>
        protected override string SectionName
        {
            get { return "Visitors"; }
        }

        /// <summary>
        /// Grid DataSource
        /// </summary>
        protected override Sage.AOF.SortableDataView GridDataSource
        {
            // Explicit cast: a bound source that is not a SortableDataView throws
            // InvalidCastException, while a null source returns null.
            get { return (Sage.AOF.SortableDataView)this.visitorGridDataBoundGrid.DataSource; }
        }

        /// <summary>
        /// Name of the section table name (table name for Visitors)
        /// </summary>
        protected override string SectionTableName
        {
            get { return Constants.FieldReportVisitor.TableName; }
        }
        
		#region Methods

		/// <summary>
		/// Initializes the visitors grid
		/// </summary>
        public override void Initialize()
        {
            try
            {
                // The keys "ABPerson" and "ABCompany" must match the StyleInfo.CellType strings
                // set on the columns in InitializeComponent; otherwise those columns would not get
                // these combo cell models.
                this.visitorGridDataBoundGrid.Model.CellModels.Add("ABPerson",
                    new ComboBoxExt1GridCellModel(this.visitorGridDataBoundGrid.Model, (Sage.AOF.WorkingSet)(dataManager.taskSession), visitorControlInitializationAgent.InstanceName, ABListHelper.PersonOnlyJCLProvider));
                this.visitorGridDataBoundGrid.Model.CellModels.Add("ABCompany",
                    new ComboBoxExt1GridCellModel(this.visitorGridDataBoundGrid.Model, (Sage.AOF.WorkingSet)(dataManager.taskSession), visitorControlInitializationAgent.InstanceName, ABListHelper.CompanyOnlyJCLProvider));
                this.visitorGridDataBoundGrid.Model.CellModels.Add("NumericEdit", new NumericEditCellModel(this.visitorGridDataBoundGrid.Model));

                // Custom field columns are added before binding, so the bound view can map onto
                // them.
                Utilities.SetupCustomFieldColumns(Constants.FieldReportVisitor.TableName, visitorGridDataBoundGrid);
                this.SetGridDataSource();
                // The three address-book columns get their combo properties through Tag after
                // binding.
                this.VisitingCompany_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);
                this.PersonVisited_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);
                this.InternalFollowUp_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);

                #region Notes
                this._notesService = new NotesService(Constants.Entities.Visitor.GetNotes);
                // The key matches the NotesService name given to
                // visitorGridNotesAndAttachmentsAgent.
                this.dataManager.taskSession.AddValue("visitorNotesService", this._notesService);

				notesClickEvent += new EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs>(this.SectionControl_notesClickEvent);
				this.dataManager.taskSession.AddValue("visitorOnLaunchDlgEvent", notesClickEvent);
				#endregion Notes

                #region Edit Grid component

                this.editGridComponent.GridControl = this.visitorGridDataBoundGrid;
                // The handler is attached before Activate, so it is already wired when the
                // component asks for agent information.
                this.editGridComponent.RequestedInformationForAgents += new EventHandler<EditGridAgentInfoSyncfusionEventArgs>(editGridComponent_RequestedInformationForAgents);
                this.editGridComponent.Activate(this.dataManager.taskSession);

                #endregion Edit Grid Component

                // ControlContainer and ControlExtender hold key names ("visitorControlContainer",
                // "visitorControlExtender"); the values must sit under those keys before the agent
                // is activated.
                this.dataManager.taskSession.SetValue(this.visitorControlInitializationAgent.ControlContainer, this.Controls);
                this.dataManager.taskSession.SetValue(this.visitorControlInitializationAgent.ControlExtender, this.visitorControlExtender);
                this.visitorControlInitializationAgent.Activate(this.dataManager.taskSession);

                // Base initialization runs only after the grid, notes and agents are set up.
                base.Initialize();
            }
            catch (Exception)
            {
                throw;
             
           }
        }

        /// <summary>
        /// Refresh.
        /// </summary>
        public override void Refresh()
        {
            // Before initialization, Refresh only runs the base refresh and does not rebind.
            if (this.IsInitialized)
                this.SetGridDataSource();
            base.Refresh();
        }

        /// <summary>
        /// Sets the datasource of the grid
        /// </summary>
        public override void SetGridDataSource()
        {
            base.SetGridDataSource();
            // Precondition: the base call must leave a SortableDataView bound, because dataView is
            // used without a null check.
            Sage.AOF.SortableDataView dataView = visitorGridDataBoundGrid.DataSource as Sage.AOF.SortableDataView;
            // Sorting on the company column uses the company provider's comparer, and the two
            // person columns use the person provider's comparer, matching their cell models.
            dataView.SetComparer(Constants.FieldReportVisitor.VisitingCompany, ABListHelper.CompanyOnlyJCLProvider.Comparer);
            dataView.SetComparer(Constants.FieldReportVisitor.PersonVisited, ABListHelper.PersonOnlyJCLProvider.Comparer);
            dataView.SetComparer(Constants.FieldReportVisitor.InternalFollowUpContact, ABListHelper.PersonOnlyJCLProvider.Comparer);
		}

        /// <summary>
        /// Requests for the edit grid agents
        /// </summary>
        void editGridComponent_RequestedInformationForAgents(object sender, EditGridAgentInfoSyncfusionEventArgs e)
        {
            Collection<IRequireGridDataBoundGrid> agentCollection = e.GridAgentCollection;
            // Help, notes and customized agents are all added to the same collection that the edit
            // grid component supplied.
            this.SetupGridHelp(agentCollection, visitorGridHelp);
			this.AddNotesAndAttachmentsAgent(agentCollection, visitorGridNotesAndAttachmentsAgent);
			this.CustomizeAgents(agentCollection);
			// These names select the stored settings, coordinator and column sets for this grid;
			// FillLastColumn false keeps the last column at its own width.
			e.BucketName = "VisitorDefaultGridSettings";
			e.StringFormatter = dataManager.formattingService;
            e.SettingsCoordinatorName = "VisitorSettingsCoordinator";
			e.FillLastColumn = false;
			e.ControlColumnsName = "VisitorControlColumns";
			e.RequiredColumnsName = "VisitorRequiredColumns";
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed agents are released only when disposing is true; each is set to null after
			// it is disposed.
			if (disposing)
			{
				#region Dispose of Objects and Nullify References

				if (communicatePropertiesAgentABPersons != null)
				{
					communicatePropertiesAgentABPersons.Dispose();
					communicatePropertiesAgentABPersons = null;
				}

				if (communicatePropertiesAgentABCompanies != null)
				{
					communicatePropertiesAgentABCompanies.Dispose();
					communicatePropertiesAgentABCompanies = null;
				}

				if (visitorControlInitializationAgent != null)
				{
					visitorControlInitializationAgent.Dispose();
					visitorControlInitializationAgent = null;
				}

				if (components != null)
				{
					// components is disposed but keeps its reference.
					components.Dispose();
				}

				#endregion Dispose of Objects and Nullify References
			}

			// Base disposal runs whether disposing is true or false.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.visitorGridDataBoundGrid = new global::Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.ArrivalTime_GridBoundColumn = new global::Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.DepartureTime_GridBoundColumn = new global::Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VisitingCompany_GridBoundColumn = new global::Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.Visitors_GridBoundColumn = new global::Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.PersonVisited_GridBoundColumn = new global::Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.InternalFollowUp_GridBoundColumn = new global::Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.visitorControlExtender = new global::Sage.Windows.Forms.AOF.AgentControlExtender();
			this.visitorControlInitializationAgent = new global::Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this.visitorGridNotesAndAttachmentsAgent = new global::Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent();
			this.visitorGridHelp = new global::Sage.Windows.Forms.AOF.GridHelp();
			this.arrivalTimeColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.departureTimeColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.visitingCoColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.visitorNamesColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.personVisitedColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.internalContactColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.custTextColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.customDateColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.custCheckColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.custNumColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			this.notesColumnHelp = new global::Sage.Windows.Forms.AOF.ColumnHelp();
			((global::System.ComponentModel.ISupportInitialize)(this.visitorGridDataBoundGrid)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.visitorControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// visitorGridDataBoundGrid
			// 
			this.visitorGridDataBoundGrid.AllowDragSelectedCols = true;
			this.visitorGridDataBoundGrid.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
						| global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.visitorControlExtender.SetColumnName(this.visitorGridDataBoundGrid, null);
			this.visitorGridDataBoundGrid.GridBoundColumns.AddRange(new global::Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.ArrivalTime_GridBoundColumn,
            this.DepartureTime_GridBoundColumn,
            this.VisitingCompany_GridBoundColumn,
            this.Visitors_GridBoundColumn,
            this.PersonVisited_GridBoundColumn,
            this.InternalFollowUp_GridBoundColumn});
			this.visitorGridDataBoundGrid.Location = new global::System.Drawing.Point(7, 7);
			this.visitorControlExtender.SetMappingName(this.visitorGridDataBoundGrid, null);
			this.visitorGridDataBoundGrid.Name = "visitorGridDataBoundGrid";
			this.visitorGridDataBoundGrid.OptimizeInsertRemoveCells = true;
			this.visitorGridDataBoundGrid.ShowCurrentCellBorderBehavior = global::Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.RecordSelected;
			this.visitorGridDataBoundGrid.Size = new global::System.Drawing.Size(286, 236);
			this.visitorGridDataBoundGrid.SmartSizeBox = false;
			this.visitorGridDataBoundGrid.SortBehavior = global::Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this.visitorControlExtender.SetSourceTableName(this.visitorGridDataBoundGrid, null);
			this.visitorGridDataBoundGrid.TabIndex = 4;
			this.visitorControlExtender.SetTableName(this.visitorGridDataBoundGrid, null);
			this.visitorGridDataBoundGrid.Text = "GridDataBoundGrid";
			this.visitorGridDataBoundGrid.UseListChangedEvent = true;
			// 
			// ArrivalTime_GridBoundColumn
			// 
			this.ArrivalTime_GridBoundColumn.HeaderText = "Arrival Time";
			this.ArrivalTime_GridBoundColumn.MappingName = "VSARTIM";
			this.ArrivalTime_GridBoundColumn.StyleInfo.AutoSize = true;
			this.ArrivalTime_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this.ArrivalTime_GridBoundColumn.StyleInfo.MaxLength = 50;
			this.ArrivalTime_GridBoundColumn.StyleInfo.ShowButtons = global::Syncfusion.Windows.Forms.Grid.GridShowButtons.Show;
			this.ArrivalTime_GridBoundColumn.StyleInfo.Trimming = global::System.Drawing.StringTrimming.None;
			this.ArrivalTime_GridBoundColumn.StyleInfo.WrapText = false;
			// 
			// DepartureTime_GridBoundColumn
			// 
			this.DepartureTime_GridBoundColumn.HeaderText = "Departure Time";
			this.DepartureTime_GridBoundColumn.MappingName = "VSDTTIM";
			this.DepartureTime_GridBoundColumn.StyleInfo.AutoSize = true;
			this.DepartureTime_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this.DepartureTime_GridBoundColumn.StyleInfo.MaxLength = 50;
			this.DepartureTime_GridBoundColumn.StyleInfo.ShowButtons = global::Syncfusion.Windows.Forms.Grid.GridShowButtons.Show;
			this.DepartureTime_GridBoundColumn.StyleInfo.Trimming = global::System.Drawing.StringTrimming.None;
			this.DepartureTime_GridBoundColumn.StyleInfo.WrapText = false;
			// 
			// VisitingCompany_GridBoundColumn
			// 
			this.VisitingCompany_GridBoundColumn.HeaderText = "Visiting Company";
			this.VisitingCompany_GridBoundColumn.MappingName = "VSCMPNY";
			this.VisitingCompany_GridBoundColumn.StyleInfo.CellType = "ABCompany";
			this.VisitingCompany_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this.VisitingCompany_GridBoundColumn.StyleInfo.WrapText = false;
			// 
			// Visitors_GridBoundColumn
			// 
			this.Visitors_GridBoundColumn.HeaderText = "Visitors";
			this.Visitors_GridBoundColumn.MappingName = "VSNAMES";
			this.Visitors_GridBoundColumn.StyleInfo.AutoSize = true;
			this.Visitors_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this.Visitors_GridBoundColumn.StyleInfo.MaxLength = 200;
			this.Visitors_GridBoundColumn.StyleInfo.Trimming = global::System.Drawing.StringTrimming.None;
			this.Visitors_GridBoundColumn.StyleInfo.WrapText = false;
			// 
			// PersonVisited_GridBoundColumn
			// 
			this.PersonVisited_GridBoundColumn.HeaderText = "Person Visited";
			this.PersonVisited_GridBoundColumn.MappingName = "VSPERSN";
			this.PersonVisited_GridBoundColumn.StyleInfo.CellType = "ABPerson";
			this.PersonVisited_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this.PersonVisited_GridBoundColumn.StyleInfo.WrapText = false;
			// 
			// InternalFollowUp_GridBoundColumn
			// 
			this.InternalFollowUp_GridBoundColumn.HeaderText = "Internal Follow-up Contact";
			this.InternalFollowUp_GridBoundColumn.MappingName = "VSINTRN";
			this.InternalFollowUp_GridBoundColumn.StyleInfo.CellType = "ABPerson";
			this.InternalFollowUp_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
			this.InternalFollowUp_GridBoundColumn.StyleInfo.WrapText = false;
			// 
			// visitorControlInitializationAgent
			// 
			this.visitorControlInitializationAgent.ControlContainer = "visitorControlContainer";
			this.visitorControlInitializationAgent.ControlExtender = "visitorControlExtender";
			this.visitorControlInitializationAgent.InstanceName = "visitorControlInitializationAgent";
			this.visitorControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Proxy;
			// 
			// visitorGridNotesAndAttachmentsAgent
			// 
			this.visitorGridNotesAndAttachmentsAgent.AttachmentsService = "visitorAttachmentsService";
			this.visitorGridNotesAndAttachmentsAgent.InstanceName = "visitorGridNotesAndAttachmentsAgent";
			this.visitorGridNotesAndAttachmentsAgent.NotesService = "visitorNotesService";
			this.visitorGridNotesAndAttachmentsAgent.OnLaunchDlgEvent = "visitorOnLaunchDlgEvent";
			// 
			// visitorGridHelp
			// 
			this.visitorGridHelp.ColumnHelp.AddRange(new global::Sage.Windows.Forms.AOF.ColumnHelp[] {
            this.arrivalTimeColumnHelp,
            this.departureTimeColumnHelp,
            this.visitingCoColumnHelp,
            this.visitorNamesColumnHelp,
            this.personVisitedColumnHelp,
            this.internalContactColumnHelp,
            this.custTextColumnHelp,
            this.customDateColumnHelp,
            this.custCheckColumnHelp,
            this.custNumColumnHelp,
            this.notesColumnHelp});
			this.visitorGridHelp.HelpFile = "PJ.chm";
			// 
			// arrivalTimeColumnHelp
			// 
			this.arrivalTimeColumnHelp.ColumnName = "VSARTIM";
			this.arrivalTimeColumnHelp.HelpFile = "PJ.chm";
			this.arrivalTimeColumnHelp.HelpPage = "/field_reports/Visitors_tab.htm#2200_551";
			this.arrivalTimeColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.arrivalTimeColumnHelp.MajorID = 2200;
			this.arrivalTimeColumnHelp.MinorID = 551;
			// 
			// departureTimeColumnHelp
			// 
			this.departureTimeColumnHelp.ColumnName = "VSDTTIM";
			this.departureTimeColumnHelp.HelpFile = "PJ.chm";
			this.departureTimeColumnHelp.HelpPage = "/field_reports/Visitors_tab.htm#2200_552";
			this.departureTimeColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.departureTimeColumnHelp.MajorID = 2200;
			this.departureTimeColumnHelp.MinorID = 552;
			// 
			// visitingCoColumnHelp
			// 
			this.visitingCoColumnHelp.ColumnName = "VSCMPNY";
			this.visitingCoColumnHelp.HelpFile = "PJ.chm";
			this.visitingCoColumnHelp.HelpPage = "/field_reports/Visitors_tab.htm#2200_553";
			this.visitingCoColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.visitingCoColumnHelp.MajorID = 2200;
			this.visitingCoColumnHelp.MinorID = 553;
			// 
			// visitorNamesColumnHelp
			// 
			this.visitorNamesColumnHelp.ColumnName = "VSNAMES";
			this.visitorNamesColumnHelp.HelpFile = "PJ.chm";
			this.visitorNamesColumnHelp.HelpPage = "/field_reports/Visitors_tab.htm#2200_554";
			this.visitorNamesColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.visitorNamesColumnHelp.MajorID = 2200;
			this.visitorNamesColumnHelp.MinorID = 554;
			// 
			// personVisitedColumnHelp
			// 
			this.personVisitedColumnHelp.ColumnName = "VSPERSN";
			this.personVisitedColumnHelp.HelpFile = "PJ.chm";
			this.personVisitedColumnHelp.HelpPage = "/field_reports/Visitors_tab.htm#2200_555";
			this.personVisitedColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.personVisitedColumnHelp.MajorID = 2200;
			this.personVisitedColumnHelp.MinorID = 555;
			// 
			// internalContactColumnHelp
			// 
			this.internalContactColumnHelp.ColumnName = "VSINTRN";
			this.internalContactColumnHelp.HelpFile = "PJ.chm";
			this.internalContactColumnHelp.HelpPage = "/field_reports/Visitors_tab.htm#2200_556";
			this.internalContactColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.internalContactColumnHelp.MajorID = 2200;
			this.internalContactColumnHelp.MinorID = 556;
			// 
			// custTextColumnHelp
			// 
			this.custTextColumnHelp.ColumnName = "VSCUST1";
			this.custTextColumnHelp.HelpFile = "PJ.chm";
			this.custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
			this.custTextColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.custTextColumnHelp.MajorID = 2200;
			this.custTextColumnHelp.MinorID = 0;
			// 
			// customDateColumnHelp
			// 
			this.customDateColumnHelp.ColumnName = "VSCUST2";
			this.customDateColumnHelp.HelpFile = "PJ.chm";
			this.customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
			this.customDateColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.customDateColumnHelp.MajorID = 2200;
			this.customDateColumnHelp.MinorID = 0;
			// 
			// custCheckColumnHelp
			// 
			this.custCheckColumnHelp.ColumnName = "VSCUST3";
			this.custCheckColumnHelp.HelpFile = "PJ.chm";
			this.custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
			this.custCheckColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.custCheckColumnHelp.MajorID = 2200;
			this.custCheckColumnHelp.MinorID = 0;
			// 
			// custNumColumnHelp
			// 
			this.custNumColumnHelp.ColumnName = "VSCUST4";
			this.custNumColumnHelp.HelpFile = "PJ.chm";
			this.custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
			this.custNumColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.custNumColumnHelp.MajorID = 2200;
			this.custNumColumnHelp.MinorID = 0;
			// 
			// notesColumnHelp
			// 
			this.notesColumnHelp.ColumnName = "Notes";
			this.notesColumnHelp.HelpFile = "PJ.chm";
			this.notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
			this.notesColumnHelp.HelpType = global::Sage.Windows.Forms.AOF.ColumnHelpType.URL;
			this.notesColumnHelp.MajorID = 2200;
			this.notesColumnHelp.MinorID = 0;
			// 
			// VisitorSectionControl
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			// 
			// VisitorSectionControl
			// 
			this.ButtonVisible = false;
			this.visitorControlExtender.SetColumnName(this, null);
			this.Controls.Add(this.visitorGridDataBoundGrid);
			this.visitorControlExtender.SetMappingName(this, null);
			this.Name = "VisitorSectionControl";
			this.visitorControlExtender.SetSourceTableName(this, null);
			this.visitorControlExtender.SetTableName(this, null);
			this.Controls.SetChildIndex(this.visitorGridDataBoundGrid, 0);
			((global::System.ComponentModel.ISupportInitialize)(this.visitorGridDataBoundGrid)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.visitorControlExtender)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Methods

		#region ISectionControl Members
		/// <summary>
		/// Explicit interface implementation; callers using ISectionControl get the same collection
		/// as the Controls property.
		/// </summary>
		Control.ControlCollection ISectionControl.Controls
		{
			get { return this.Controls; }
		}
		#endregion
	}
}
