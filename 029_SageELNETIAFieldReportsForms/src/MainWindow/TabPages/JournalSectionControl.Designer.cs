namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
   using Sage.Windows.Forms.AOF;
   
    partial class JournalSectionControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid journalGridDataBoundGrid;
        private Sage.Windows.Forms.AOF.AgentControlExtender journalControlExtender;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent journalControlInitializationAgent;
        private Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent journalGridNotesAndAttachmentsAgent;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn Description_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn Time_GridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn Category_GridBoundColumn;
        private Sage.Windows.Forms.AOF.GridHelp journalGridHelp;
        private ColumnHelp timeColumnHelp;
        private ColumnHelp categoryColumnHelp;
        private ColumnHelp descriptionColumnHelp;
        private ColumnHelp custTextColumnHelp;
        private ColumnHelp customDateColumnHelp;
        private ColumnHelp custCheckColumnHelp;
        private ColumnHelp custNumColumnHelp;
        private ColumnHelp notesColumnHelp;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (journalControlInitializationAgent != null)
                {
                    journalControlInitializationAgent.Dispose();
                    journalControlInitializationAgent = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);            
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.journalGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.Time_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.Category_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.Description_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.journalControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.journalControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.journalGridNotesAndAttachmentsAgent = new Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent();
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
            this.journalGridDataBoundGrid.AllowDragSelectedCols = true;
            this.journalGridDataBoundGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.journalControlExtender.SetColumnName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.Time_GridBoundColumn,
            this.Category_GridBoundColumn,
            this.Description_GridBoundColumn});
            this.journalGridDataBoundGrid.Location = new System.Drawing.Point(7, 7);
            this.journalControlExtender.SetMappingName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.Name = "journalGridDataBoundGrid";
            this.journalGridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.journalGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GridBorder;
            this.journalGridDataBoundGrid.Size = new System.Drawing.Size(286, 236);
            this.journalGridDataBoundGrid.SmartSizeBox = false;
            this.journalGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
            this.journalControlExtender.SetSourceTableName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.TabIndex = 4;
            this.journalControlExtender.SetTableName(this.journalGridDataBoundGrid, null);
            this.journalGridDataBoundGrid.Text = "GridDataBoundGrid";
            this.journalGridDataBoundGrid.UseListChangedEvent = true;
            // 
            // Time_GridBoundColumn
            // 
            this.Time_GridBoundColumn.HeaderText = "Time";
            this.Time_GridBoundColumn.MappingName = "JTIME";
            this.Time_GridBoundColumn.StyleInfo.AutoSize = true;
            this.Time_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.Time_GridBoundColumn.StyleInfo.MaxLength = 50;
            this.Time_GridBoundColumn.StyleInfo.ShowButtons = Syncfusion.Windows.Forms.Grid.GridShowButtons.Hide;
            this.Time_GridBoundColumn.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
            this.Time_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // Category_GridBoundColumn
            // 
            this.Category_GridBoundColumn.HeaderText = "Category";
            this.Category_GridBoundColumn.MappingName = "JCAT";
            this.Category_GridBoundColumn.StyleInfo.AutoSize = true;
            this.Category_GridBoundColumn.StyleInfo.CellType = "ComboBox";
            this.Category_GridBoundColumn.StyleInfo.DisplayMember = "Description";
            this.Category_GridBoundColumn.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
            this.Category_GridBoundColumn.StyleInfo.MaxLength = 50;
            this.Category_GridBoundColumn.StyleInfo.ValueMember = "Description";
            this.Category_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // Description_GridBoundColumn
            // 
            this.Description_GridBoundColumn.HeaderText = "Description";
            this.Description_GridBoundColumn.MappingName = "JDESC";
            this.Description_GridBoundColumn.StyleInfo.AutoSize = true;
            this.Description_GridBoundColumn.StyleInfo.CellType = "TextBox";
            this.Description_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
            this.Description_GridBoundColumn.StyleInfo.Clickable = false;
            this.Description_GridBoundColumn.StyleInfo.MaxLength = 50;
            this.Description_GridBoundColumn.StyleInfo.ShowButtons = Syncfusion.Windows.Forms.Grid.GridShowButtons.Hide;
            this.Description_GridBoundColumn.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
            this.Description_GridBoundColumn.StyleInfo.VerticalScrollbar = false;
            this.Description_GridBoundColumn.StyleInfo.WrapText = false;
            // 
            // journalControlInitializationAgent
            // 
            this.journalControlInitializationAgent.ControlContainer = "journalControlContainer";
            this.journalControlInitializationAgent.ControlExtender = "journalControlExtender";
            this.journalControlInitializationAgent.InstanceName = "journalControlInitializationAgent";
            this.journalControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Admin;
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
            this.journalGridHelp.ColumnHelp.AddRange(new ColumnHelp[] {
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
            this.timeColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.timeColumnHelp.MajorID = 2200;
            this.timeColumnHelp.MinorID = 601;
            // 
            // categoryColumnHelp
            // 
            this.categoryColumnHelp.ColumnName = "JCAT";
            this.categoryColumnHelp.HelpFile = "PJ.chm";
            this.categoryColumnHelp.HelpPage = "/field_reports/Journal_Entries_tab.htm#2200_602";
            this.categoryColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.categoryColumnHelp.MajorID = 2200;
            this.categoryColumnHelp.MinorID = 602;
            // 
            // descriptionColumnHelp
            // 
            this.descriptionColumnHelp.ColumnName = "JDESC";
            this.descriptionColumnHelp.HelpFile = "PJ.chm";
            this.descriptionColumnHelp.HelpPage = "/field_reports/Journal_Entries_tab.htm#2200_603";
            this.descriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.descriptionColumnHelp.MajorID = 2200;
            this.descriptionColumnHelp.MinorID = 603;
            // 
            // custTextColumnHelp
            // 
            this.custTextColumnHelp.ColumnName = "JCUST1";
            this.custTextColumnHelp.HelpFile = "PJ.chm";
            this.custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custTextColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.custTextColumnHelp.MajorID = 2200;
            this.custTextColumnHelp.MinorID = 0;
            // 
            // customDateColumnHelp
            // 
            this.customDateColumnHelp.ColumnName = "JCUST2";
            this.customDateColumnHelp.HelpFile = "PJ.chm";
            this.customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.customDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.customDateColumnHelp.MajorID = 2200;
            this.customDateColumnHelp.MinorID = 0;
            // 
            // custCheckColumnHelp
            // 
            this.custCheckColumnHelp.ColumnName = "JCUST3";
            this.custCheckColumnHelp.HelpFile = "PJ.chm";
            this.custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custCheckColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.custCheckColumnHelp.MajorID = 2200;
            this.custCheckColumnHelp.MinorID = 0;
            // 
            // custNumColumnHelp
            // 
            this.custNumColumnHelp.ColumnName = "JCUST4";
            this.custNumColumnHelp.HelpFile = "PJ.chm";
            this.custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custNumColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.custNumColumnHelp.MajorID = 2200;
            this.custNumColumnHelp.MinorID = 0;
            // 
            // notesColumnHelp
            // 
            this.notesColumnHelp.ColumnName = "Notes";
            this.notesColumnHelp.HelpFile = "PJ.chm";
            this.notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
            this.notesColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Mapped;
            this.notesColumnHelp.MajorID = 2200;
            this.notesColumnHelp.MinorID = 0;
            // 
            // JournalSectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonVisible = false;
            this.journalControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.journalGridDataBoundGrid);
            this.journalControlExtender.SetMappingName(this, null);
            this.Name = "JournalSectionControl";
            this.journalControlExtender.SetSourceTableName(this, null);
            this.journalControlExtender.SetTableName(this, null);
            this.Controls.SetChildIndex(this.journalGridDataBoundGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.journalGridDataBoundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalControlExtender)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
