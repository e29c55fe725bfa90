/*
 * Runs the Equipment tab of a field report: a data-bound grid over the equipment table, with
 * columns for description, equipment, active and idle hours, reading, reading unit, ownership or
 * rental, and renting party. The constructor only builds the designer components; the agents come
 * alive later in Initialize. Initialize registers the custom cell models and binds the data
 * source. It publishes the notes service and the notes-launch event in the task session under the
 * names the grid notes agent is configured with. It then activates the edit grid component and the
 * initialization agent, fills the drop-down lists and registers the prefill columns. Refresh
 * rebinds the data source once initialized.
 */
#region using directives

using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections;

using Sage.AOF;
using Sage.Business.AOF.Services;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;
using Syncfusion.Windows.Forms.Grid;
using Sage.Windows.Forms.SyncfusionExtensions;
using static Sage.ELNETIA.FieldReportsBusiness.Constants;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.LS1.NotesAndAttachments;

#endregion

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
  /// <summary>
  /// Summary description for EquipmentSectionControl.
  /// </summary>
  public class EquipmentSectionControl : SectionControlSyncfusion, ISectionControl
  {
    /// <summary>
    /// Created in Initialize and stored in the task session under "equipmentNotesService", the
    /// NotesService name set on equipmentGridNotesAndAttachmentsAgent.
    /// </summary>
    NotesService _notesService;
    /// <summary>
    /// Stored in the task session under "equipmentOnLaunchDlgEvent", the OnLaunchDlgEvent name the
    /// grid notes agent is configured with.
    /// </summary>
    event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;

    private Sage.Windows.Forms.AOF.CommunicatePropertiesAgent communicatePropertiesAgentEQRentParty;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Its DataSource is expected to be a SortableDataView; GridDataSource and SetGridDataSource
    /// both cast it to that type.
    /// </summary>
    private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid equipmentGridDataBoundGrid;
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn Description_GridBoundColumn_for_equipmentGridDataBoundGrid;
    /// <summary>
    /// Uses the "EquipmentEquipment" cell type, which exists only after Initialize registers it.
    /// Initialize drops this column from the grid when the EQ application is not installed.
    /// </summary>
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid;
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid;
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid;
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn Reading_GridBoundColumn_for_equipmentGridDataBoundGrid;
    private Sage.Windows.Forms.AOF.AgentControlExtender equipmentAgentControlExtender;
    private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent equipmentControlInitializationAgent;
    private Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent equipmentGridNotesAndAttachmentsAgent;
    /// <summary>
    /// Feeds the equipment combo cells by running the "Equipment,GetAllEquipment" command. EQUIP
    /// serves as both the shown text and the stored value.
    /// </summary>
    private Sage.Windows.Forms.CRE.Shared.ListDataProvider equipmentListDataProvider;
    private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent comboDropGridAgent1;
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid;
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid;
    private Syncfusion.Windows.Forms.Grid.GridBoundColumn RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid;
    /// <summary>
    /// Holds help for thirteen columns, including EQCUST1 to EQCUST4 and Notes, which are not among
    /// the designer's bound columns. It is handed to SetupGridHelp when the edit grid component
    /// asks for agents.
    /// </summary>
    private Sage.Windows.Forms.AOF.GridHelp equipmentGridHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp descriptionColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp equipmentColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp activeHoursColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp idleHoursColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp readingColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp readingUOMColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp ownershipRentalColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp rentingPartyColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp custTextColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp customDateColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp custCheckColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp custNumColumnHelp;
    private Sage.Windows.Forms.AOF.ColumnHelp notesColumnHelp;

    /// <summary>
    /// Only builds the components and keeps the main form; no agent is activated until Initialize
    /// is called.
    /// </summary>
    public EquipmentSectionControl(FRMain mainForm)
      : base()   
    {
      InitializeComponent();

      // save the main form - this is used for other agents
      this.MainForm = mainForm;
    }

    /// <summary>
    ///  Calls Syncfusion's dispose method
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // With disposing false, only the base class is told to dispose.
      if (disposing)
      {
        if (this.communicatePropertiesAgentEQRentParty != null)
        {
          this.communicatePropertiesAgentEQRentParty.Dispose();
          this.communicatePropertiesAgentEQRentParty = null;
        }

        if (this.equipmentGridDataBoundGrid != null)
        {
          this.equipmentGridDataBoundGrid.Dispose();
          this.equipmentGridDataBoundGrid = null;
        }

        if (this.equipmentControlInitializationAgent != null)
        {
          this.equipmentControlInitializationAgent.Dispose();
          this.equipmentControlInitializationAgent = null;
        }

        // The container also owns equipmentListDataProvider, which was constructed with it, so
        // that provider is disposed here.
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #region Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.equipmentControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
      this.equipmentAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
      this.equipmentGridNotesAndAttachmentsAgent = new Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent();
      this.equipmentListDataProvider = new Sage.Windows.Forms.CRE.Shared.ListDataProvider(this.components);
      this.comboDropGridAgent1 = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
      this.equipmentGridHelp = new Sage.Windows.Forms.AOF.GridHelp();
      this.descriptionColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.equipmentColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.activeHoursColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.idleHoursColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.readingColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.readingUOMColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.ownershipRentalColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.rentingPartyColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.custTextColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.customDateColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.custCheckColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.custNumColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.notesColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      ((System.ComponentModel.ISupportInitialize)(this.equipmentGridDataBoundGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.equipmentAgentControlExtender)).BeginInit();
      this.SuspendLayout();
      // 
      // equipmentGridDataBoundGrid
      // 
      this.equipmentGridDataBoundGrid.AllowDragSelectedCols = true;
      this.equipmentGridDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.equipmentAgentControlExtender.SetColumnName(this.equipmentGridDataBoundGrid, null);
      this.equipmentGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid,
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid,
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid,
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid,
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid,
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid,
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid,
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid});
      this.equipmentGridDataBoundGrid.Location = new System.Drawing.Point(7, 37);
      this.equipmentAgentControlExtender.SetMappingName(this.equipmentGridDataBoundGrid, null);
      this.equipmentGridDataBoundGrid.Name = "equipmentGridDataBoundGrid";
      this.equipmentGridDataBoundGrid.OptimizeInsertRemoveCells = true;
      this.equipmentGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.Persistent;
      this.equipmentGridDataBoundGrid.Size = new System.Drawing.Size(286, 206);
      this.equipmentGridDataBoundGrid.SmartSizeBox = false;
      this.equipmentGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
      this.equipmentAgentControlExtender.SetSourceTableName(this.equipmentGridDataBoundGrid, null);
      this.equipmentGridDataBoundGrid.TabIndex = 2;
      this.equipmentAgentControlExtender.SetTableName(this.equipmentGridDataBoundGrid, null);
      this.equipmentGridDataBoundGrid.Text = "equipmentGridDataBoundGrid";
      this.equipmentGridDataBoundGrid.UseListChangedEvent = true;
      // 
      // Description_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Description";
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQDESC";
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "TextBox";
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.MaxLength = 50;
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.StrictValueType = true;
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "%69I";
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQUIP";
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "EquipmentEquipment";
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.DropDownList;
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.StrictValueType = true;
      this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Active Hours";
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQAHRS";
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = typeof(double);
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 5;
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.StrictValueType = true;
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
      this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Idle Hours";
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQIHRS";
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = typeof(double);
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 5;
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.StrictValueType = true;
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
      this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // Reading_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Reading";
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQREAD";
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = typeof(double);
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 7;
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.StrictValueType = true;
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
      this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Reading UOM";
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQRDUOM";
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = null;
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.DisplayMember = "Description";
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.DropDownList;
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.ValueMember = "Description";
      this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Ownership/Rental";
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQOR";
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.DisplayMember = "Description";
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.DropDownList;
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.ValueMember = "Description";
      this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid
      // 
      this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Renting Party";
      this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.MappingName = "EQRENT";
      this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.AutoSize = true;
      this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellType = "RentingParty";
      this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // equipmentControlInitializationAgent
      // 
      this.equipmentControlInitializationAgent.ControlContainer = "ControlContainer";
      this.equipmentControlInitializationAgent.ControlExtender = "equipmentAgentControlExtender";
      this.equipmentControlInitializationAgent.InstanceName = "equipmentControlInitializationAgent";
      this.equipmentControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.SAGETECH;
      // 
      // equipmentGridNotesAndAttachmentsAgent
      // 
      this.equipmentGridNotesAndAttachmentsAgent.AttachmentsService = "equipmentAttachmentsService";
      this.equipmentGridNotesAndAttachmentsAgent.InstanceName = "equipmentGridNotesAndAttachmentsAgent";
      this.equipmentGridNotesAndAttachmentsAgent.NotesService = "equipmentNotesService";
      this.equipmentGridNotesAndAttachmentsAgent.OnLaunchDlgEvent = "equipmentOnLaunchDlgEvent";
      // 
      // equipmentListDataProvider
      // 
      this.equipmentListDataProvider.Command = "Equipment,GetAllEquipment";
      this.equipmentListDataProvider.DisplayMember = "EQUIP";
      this.equipmentListDataProvider.ReturnTableName = "";
      this.equipmentListDataProvider.SourceTableName = "EQM_MASTER_EQUIPMENT";
      this.equipmentListDataProvider.ValueMember = "EQUIP";
      // 
      // comboDropGridAgent1
      // 
      this.comboDropGridAgent1.InstanceName = "ComboDropGridAgent";
      this.comboDropGridAgent1.SuperTargetControls = null;
      // 
      // equipmentGridHelp
      // 
      this.equipmentGridHelp.ColumnHelp.AddRange(new Sage.Windows.Forms.AOF.ColumnHelp[] {
            this.descriptionColumnHelp,
            this.equipmentColumnHelp,
            this.activeHoursColumnHelp,
            this.idleHoursColumnHelp,
            this.readingColumnHelp,
            this.readingUOMColumnHelp,
            this.ownershipRentalColumnHelp,
            this.rentingPartyColumnHelp,
            this.custTextColumnHelp,
            this.customDateColumnHelp,
            this.custCheckColumnHelp,
            this.custNumColumnHelp,
            this.notesColumnHelp});
      this.equipmentGridHelp.HelpFile = "PJ.chm";
      // 
      // descriptionColumnHelp
      // 
      this.descriptionColumnHelp.ColumnName = "EQDESC";
      this.descriptionColumnHelp.HelpFile = "PJ.chm";
      this.descriptionColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_301";
      this.descriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.descriptionColumnHelp.MajorID = 2200;
      this.descriptionColumnHelp.MinorID = 301;
      // 
      // equipmentColumnHelp
      // 
      this.equipmentColumnHelp.ColumnName = "EQUIP";
      this.equipmentColumnHelp.HelpFile = "PJ.chm";
      this.equipmentColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_302";
      this.equipmentColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.equipmentColumnHelp.MajorID = 2200;
      this.equipmentColumnHelp.MinorID = 302;
      // 
      // activeHoursColumnHelp
      // 
      this.activeHoursColumnHelp.ColumnName = "EQAHRS";
      this.activeHoursColumnHelp.HelpFile = "PJ.chm";
      this.activeHoursColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_303";
      this.activeHoursColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.activeHoursColumnHelp.MajorID = 2200;
      this.activeHoursColumnHelp.MinorID = 303;
      // 
      // idleHoursColumnHelp
      // 
      this.idleHoursColumnHelp.ColumnName = "EQIHRS";
      this.idleHoursColumnHelp.HelpFile = "PJ.chm";
      this.idleHoursColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_304";
      this.idleHoursColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.idleHoursColumnHelp.MajorID = 2200;
      this.idleHoursColumnHelp.MinorID = 304;
      // 
      // readingColumnHelp
      // 
      this.readingColumnHelp.ColumnName = "EQREAD";
      this.readingColumnHelp.HelpFile = "PJ.chm";
      this.readingColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_305";
      this.readingColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.readingColumnHelp.MajorID = 2200;
      this.readingColumnHelp.MinorID = 305;
      // 
      // readingUOMColumnHelp
      // 
      this.readingUOMColumnHelp.ColumnName = "EQRDUOM";
      this.readingUOMColumnHelp.HelpFile = "PJ.chm";
      this.readingUOMColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_306";
      this.readingUOMColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.readingUOMColumnHelp.MajorID = 2200;
      this.readingUOMColumnHelp.MinorID = 306;
      // 
      // ownershipRentalColumnHelp
      // 
      this.ownershipRentalColumnHelp.ColumnName = "EQOR";
      this.ownershipRentalColumnHelp.HelpFile = "PJ.chm";
      this.ownershipRentalColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_307";
      this.ownershipRentalColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.ownershipRentalColumnHelp.MajorID = 2200;
      this.ownershipRentalColumnHelp.MinorID = 307;
      // 
      // rentingPartyColumnHelp
      // 
      this.rentingPartyColumnHelp.ColumnName = "EQRENT";
      this.rentingPartyColumnHelp.HelpFile = "PJ.chm";
      this.rentingPartyColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_308";
      this.rentingPartyColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.rentingPartyColumnHelp.MajorID = 2200;
      this.rentingPartyColumnHelp.MinorID = 308;
      // 
      // custTextColumnHelp
      // 
      this.custTextColumnHelp.ColumnName = "EQCUST1";
      this.custTextColumnHelp.HelpFile = "PJ.chm";
      this.custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.custTextColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.custTextColumnHelp.MajorID = 2200;
      this.custTextColumnHelp.MinorID = 0;
      // 
      // customDateColumnHelp
      // 
      this.customDateColumnHelp.ColumnName = "EQCUST2";
      this.customDateColumnHelp.HelpFile = "PJ.chm";
      this.customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.customDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.customDateColumnHelp.MajorID = 2200;
      this.customDateColumnHelp.MinorID = 0;
      // 
      // custCheckColumnHelp
      // 
      this.custCheckColumnHelp.ColumnName = "EQCUST3";
      this.custCheckColumnHelp.HelpFile = "PJ.chm";
      this.custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.custCheckColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.custCheckColumnHelp.MajorID = 2200;
      this.custCheckColumnHelp.MinorID = 0;
      // 
      // custNumColumnHelp
      // 
      this.custNumColumnHelp.ColumnName = "EQCUST4";
      this.custNumColumnHelp.HelpFile = "PJ.chm";
      this.custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.custNumColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.custNumColumnHelp.MajorID = 2200;
      this.custNumColumnHelp.MinorID = 0;
      // 
      // notesColumnHelp
      // 
      this.notesColumnHelp.ColumnName = "Notes";
      this.notesColumnHelp.HelpFile = "PJ.chm";
      this.notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
      this.notesColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.HtmlHelpFile;
      this.notesColumnHelp.MajorID = 2200;
      this.notesColumnHelp.MinorID = 0;
      // 
      // EquipmentSectionControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.equipmentAgentControlExtender.SetColumnName(this, null);
      this.Controls.Add(this.equipmentGridDataBoundGrid);
      this.equipmentAgentControlExtender.SetMappingName(this, null);
      this.Name = "EquipmentSectionControl";
      this.equipmentAgentControlExtender.SetSourceTableName(this, null);
      this.equipmentAgentControlExtender.SetTableName(this, null);
      this.Controls.SetChildIndex(this.equipmentGridDataBoundGrid, 0);
      ((System.ComponentModel.ISupportInitialize)(this.equipmentGridDataBoundGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.equipmentAgentControlExtender)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region public methods

    ///<inheritdoc/>
    protected override string NotesDialogTitle
    {
      get
      {
        // When EQ is installed, the formatting service replaces the bracketed token with its
        // configured description; otherwise a fixed title is used.
        if (ApplicationAccessor.IsApplicationInstalled("EQ"))
        {
          return dataManager.formattingService.ReplaceDescriptions("[69I] Notes");
        }
        else
        {
          return "Equipment Notes";
        }
      }
    }

    protected override string SectionName
    {
      get
      {
        if (ApplicationAccessor.IsApplicationInstalled("EQ"))
        {
          // Returns the bracketed token unformatted, unlike NotesDialogTitle, which passes it
          // through ReplaceDescriptions.
          return "[69I]";
        }
        else
        {
          return "Equipment";
        }
      }
    }

    /// <summary>
    /// Returns the sortable data view for the Grid 
    /// </summary>
    protected override SortableDataView GridDataSource
    {
      get
      {
        // A direct cast: this throws if the grid is bound to another type, and returns null before
        // any data source is set.
        return ((SortableDataView)equipmentGridDataBoundGrid.DataSource);
      }
    }

    protected override string SectionTableName
    {
      get { return FieldReportEquipment.TableName; }
    }

    System.Windows.Forms.Control.ControlCollection ISectionControl.Controls
    {
      get { return this.Controls; }
    }
    #endregion

    #region AOF Agents

    /// <summary>
    /// Do the agent initialization
    /// </summary>
    public override void Initialize()
    {
      try
      {
        DataTable dt = ((DataSet)dataManager.taskSession.GetValue(FieldReportsBusiness.Constants.DataSetName)).Tables[FieldReportEquipment.TableName];


        // Setup the combo box column
        this.equipmentGridDataBoundGrid.Model.CellModels.Add(
          "EquipmentEquipment",
            new ComboBoxExt1GridCellModel(
              this.equipmentGridDataBoundGrid.Model,
              this.dataManager.taskSession,
              equipmentControlInitializationAgent.InstanceName,
              this.equipmentListDataProvider));

        // Setup numeric edit cell model 
        this.equipmentGridDataBoundGrid.Model.CellModels.Add("NumericEdit", new NumericEditCellModel(this.equipmentGridDataBoundGrid.Model));
        // Renting party cells draw from CompanyOnlyJCLProvider. SetGridDataSource uses the same
        // provider's Comparer, so sorting that column agrees with the list.
        this.equipmentGridDataBoundGrid.Model.CellModels.Add("RentingParty", new ComboBoxExt1GridCellModel(equipmentGridDataBoundGrid.Model,
                                                                                                           dataManager.taskSession,
                                                                                                           equipmentControlInitializationAgent.InstanceName,
                                                                                                           ABListHelper.CompanyOnlyJCLProvider));

        
        Utilities.SetupCustomFieldColumns(FieldReportEquipment.TableName, equipmentGridDataBoundGrid);
        
        // Activate the combo/drop go grid agent
        this.comboDropGridAgent1.Activate(this.dataManager.taskSession);

        // set grid data source
        SetGridDataSource();

        // Intialize notes service
        _notesService = new Sage.Business.AOF.Services.NotesService(FieldReportsBusiness.Constants.Entities.Equipment.GetNotes);
        // The key must match the NotesService name on the grid notes agent, or the agent will not
        // find this service.
        this.dataManager.taskSession.AddValue("equipmentNotesService", _notesService);


        // The handler is added before the event's value is stored. A delegate is immutable, so the
        // session holds the delegate as it stands at this point.
        notesClickEvent += this.SectionControl_notesClickEvent;
        this.dataManager.taskSession.AddValue("equipmentOnLaunchDlgEvent", notesClickEvent);

        // A single prefill column: EQUIP when EQ is installed, otherwise the description column,
        // since the equipment column is then removed.
        string[] colNames = new string[1];
        if (ApplicationAccessor.IsApplicationInstalled("EQ"))
        {
          colNames[0] = FieldReportEquipment.Equipment;
        }
        else
        {
          colNames[0] = FieldReportEquipment.Description;
          // The column is found by its header text. The returned index is treated as one above its
          // GridBoundColumns position, hence the minus one below.
          int equipmentColumnIndex = GridUtility.GetColumnIndex(this.equipmentGridDataBoundGrid, this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText);
          GridBoundColumn equipmentColumn = this.equipmentGridDataBoundGrid.GridBoundColumns[equipmentColumnIndex - 1];
          this.equipmentGridDataBoundGrid.GridBoundColumns.Remove(equipmentColumn);
        }

        // Setup the grid to be managed by the edit grid component
        editGridComponent.GridControl = this.equipmentGridDataBoundGrid;
        // Attached before Activate; the handler supplies the sub-agents and the settings names.
        editGridComponent.RequestedInformationForAgents += new EventHandler<EditGridAgentInfoSyncfusionEventArgs>(equipmentEditGridComponent_RequestedInformationForAgents);
        editGridComponent.Activate(this.dataManager.taskSession);


        // These keys are the ControlContainer and ControlExtender names configured on the agent;
        // their values are set before Activate so the agent can read them.
        this.dataManager.taskSession.SetValue(this.equipmentControlInitializationAgent.ControlContainer, this.Controls);
        this.dataManager.taskSession.SetValue(this.equipmentControlInitializationAgent.ControlExtender, this.equipmentAgentControlExtender);
        this.equipmentControlInitializationAgent.Activate(dataManager.taskSession);

        // Tags the equipment column with its custom combo properties after the agents are active.
        this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.Tag = new ComboBoxExt1CustomProperties(true);

        // Runs after the equipment column may have been removed; it looks up columns by name, so
        // that removal does not affect it.
        InitializeLists();

        // Register prefilling for the Equipment section
        this.dataManager.sectionPrefillService.SetPrefillColumns(FieldReportEquipment.TableName, colNames);
        // ButtonVisible is set before the base Initialize runs.
        ButtonVisible = true;
        base.Initialize();
      }
      catch (Exception)
      {
        // Rethrows unchanged, keeping the stack trace; nothing set up above is undone.
        throw;
      }
    }

    public override void Refresh()
    {
      // Before Initialize, Refresh skips rebinding and only calls the base.
      if (IsInitialized)
        SetGridDataSource();
      base.Refresh();
    }

    public override void SetGridDataSource()
    {
      // The base call binds the grid first; the renting party comparer is then set on the
      // resulting view, which must be a SortableDataView.
      base.SetGridDataSource();
      (equipmentGridDataBoundGrid.DataSource as SortableDataView).SetComparer(
       FieldReportEquipment.RentingParty,
       ABListHelper.CompanyOnlyJCLProvider.Comparer);
    }

    /// <summary>
    /// Event fired by Edit Grid Component to request information about the Edit Grid PEC and 
    /// to create and configure the sub-agents required.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// 
    private void equipmentEditGridComponent_RequestedInformationForAgents(object sender, EditGridAgentInfoSyncfusionEventArgs e)
    {
      // The edit grid component supplies this collection; the helpers below add help, notes and
      // customized agents to it.
      Collection<IRequireGridDataBoundGrid> gridAgentCollection = e.GridAgentCollection;

      SetupGridHelp(gridAgentCollection, this.equipmentGridHelp);
      AddNotesAndAttachmentsAgent(gridAgentCollection, equipmentGridNotesAndAttachmentsAgent);
      CustomizeAgents(gridAgentCollection);
      // These names select the saved default settings, settings coordinator, control columns and
      // required columns used for this grid.
      e.BucketName = "EquipmentDefaultGridSettings";
      e.StringFormatter = dataManager.formattingService;
      e.SettingsCoordinatorName = "EquipmentSettingsCoordinator";

      // Setting to false so that the grid column naming will not be displayed weirdly
      // when no help is graphed for a column.
      e.FillLastColumn = false;
      e.ControlColumnsName = "EquipmentControlColumns";
      e.RequiredColumnsName = "EquipmentRequiredColumns";
    }

    #endregion

    #region Initialization
    /// <summary>
    /// Initialize Lists that need setting up
    /// </summary>
    private void InitializeLists()
    {
      // Reading UOM list - form custom list
      string a = "";
      // Reading UOM choices come from a custom list table. The column's DisplayMember and
      // ValueMember are both "Description", so the stored value is the text shown.
      DataTable custList = FieldReportsBusiness.Utilities.GetCustomList(FieldReportEquipment.ReadingUOMCustomListFieldCode, this.dataManager.formattingService, ref a);
      this.equipmentGridDataBoundGrid.GridBoundColumns[FieldReportEquipment.ReadingUOM].StyleInfo.DataSource = custList;

      // Build BOR list
      DataTable borTable = new DataTable();
      // The column name matches the Ownership/Rental column's DisplayMember and ValueMember, so a
      // cell stores "Owned" or "Rented" as plain text.
      borTable.Columns.Add("Description");
      borTable.Rows.Add(new object[] {"Owned"});
      borTable.Rows.Add(new object[] {"Rented"});
      this.equipmentGridDataBoundGrid.GridBoundColumns[FieldReportEquipment.OwnershipOrRental].StyleInfo.DataSource = borTable;
    }

    #endregion
  }
}
