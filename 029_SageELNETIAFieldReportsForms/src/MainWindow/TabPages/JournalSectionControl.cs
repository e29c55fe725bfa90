namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
   using System;
   using Sage.AOF;
   using Sage.Business.AOF.Services;
   using Sage.LS1.NotesAndAttachments;
   using Sage.Formatting;
   using Sage.Windows.Forms.AOF;
   using Sage.Windows.Forms.CompositeControls;
   using Syncfusion.Windows.Forms.Grid;   

   /// <summary>
   /// JournalSectionControl override.
   /// </summary>
   public partial class JournalSectionControl : SectionControl, ISectionControl
   {
      private NotesService _notesService;
      public JournalSectionControl(FRMain mainForm)
      {

         // Required for Windows Form Designer support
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

      /// <summary>
      /// Gets the Grid data source.
      /// </summary>
      /// <value>The Grid data source.</value>
      protected override SortableDataView GridDataSource
      {
          get { return (SortableDataView)journalGridDataBoundGrid.DataSource; }
      }

      protected override string SectionTableName
      {
          get { return Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportJournalEntry.TableName; }
      }

      /// <summary>
      /// Initializes the component for a report.
      /// </summary>
      public override void Initialize()
      {
         try
         {
            journalGridDataBoundGrid.Model.CellModels.Add("NumericEdit", new NumericEditCellModel(journalGridDataBoundGrid.Model));
            Utilities.SetupCustomFieldColumns(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportJournalEntry.TableName, journalGridDataBoundGrid);
            SetGridDataSource();
            _notesService = new NotesService(JournalEntry.GetNotes);
            dataManager.taskSession.AddValue("journalNotesService", _notesService);
            notesClickEvent += this.SectionControl_notesClickEvent;
            dataManager.taskSession.AddValue("journalOnLaunchDlgEvent", notesClickEvent);

            editGridComponent.GridControl = journalGridDataBoundGrid;
            editGridComponent.RequestedInformationForAgents += this.editGridComponent_RequestedInformationForAgents;
            editGridComponent.Activate(dataManager.taskSession);
            dataManager.taskSession.SetValue(journalControlInitializationAgent.ControlContainer, Controls);
            dataManager.taskSession.SetValue(journalControlInitializationAgent.ControlExtender, journalControlExtender);
            journalControlInitializationAgent.Activate(dataManager.taskSession);
            InitializeLists();
            base.Initialize();
         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message, SectionName);
         }
      }

      /// <summary>
      /// Handles the RequestedInformationForAgents event of the editGridComponent control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="Sage.Windows.Forms.CompositeControls.EditGridAgentInfoEventArgs"/> instance containing the event data.</param>
      private void editGridComponent_RequestedInformationForAgents(object sender, EditGridAgentInfoEventArgs e)
      {
         var gridAgents = e.GridAgentCollection;

         /* The SetupGridHelp() method only adds context sensitive help to the grid if the application's help file exists.  */
         SetupGridHelp(gridAgents, journalGridHelp);

         //The call below will add the notes and attachments icon column to the grid.
         AddNotesAndAttachmentsAgent(gridAgents, journalGridNotesAndAttachmentsAgent);

         //The call below will set any required options on the agents from the task configuration
         CustomizeAgents(gridAgents);

         e.BucketName = "JournalDefaultGridSettings";
         e.StringFormatter = dataManager.formattingService;
         e.SettingsCoordinatorName = "JournalSettingsCoordinator";

          e.FillLastColumn = false;


         // Only one of these two parameters will be 'active' and used in its place if the task has been configured to use it.  ControlColumnsName is the current standard.
         e.ControlColumnsName = "JournalControlColumns";
         e.RequiredColumnsName = "JournalRequiredColumns";
      }


      private void InitializeLists()
      {
         string strErrorMessage = "";
         System.Data.DataTable dataTable = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomList(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportJournalEntry.CategoryCustomListFieldCode, dataManager.formattingService, ref strErrorMessage);

         journalGridDataBoundGrid.GridBoundColumns[Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportJournalEntry.Category].StyleInfo.DataSource = dataTable;
      }

        private event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;

      /// <Summary>
      /// Called when the refresh button is clicked
      /// </Summary>
      public override void Refresh()
      {
         if (this.IsInitialized)
         {
            SetGridDataSource();
         }

         base.Refresh();
      }
   }
}
