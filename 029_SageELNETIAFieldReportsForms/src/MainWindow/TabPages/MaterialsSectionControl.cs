/*
 * Shows one section's material rows in an editable data-bound grid and connects that grid to the
 * surrounding agent framework through shared task-session values. Initialize reads the shared
 * DataSet from the session, registers custom cell models, and binds and sorts the view. It then
 * publishes a notes service and a notes-launch event under the session keys the notes agent names,
 * and activates the edit-grid component and the initialization agent. When the edit-grid component
 * requests agent information, the handler adds help, notes and customization agents and names the
 * settings resources. Refresh rebinds the grid only after initialization.
 */
using Sage.AOF;
using Sage.Business.AOF.Services;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsBusiness.Services;
using Sage.Formatting;
using Sage.LS1.NotesAndAttachments;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
  public class MaterialsSectionControl : SectionControlSyncfusion, ISectionControl
  {
    /// <summary>
    /// Created in Initialize and stored in the task session under "materialNotesService", the same
    /// key the notes-and-attachments agent's NotesService is given in InitializeComponent.
    /// </summary>
    private Sage.Business.AOF.Services.NotesService _notesService;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #region Windows Forms Designer Controls 
    private AgentControlExtender materialControlExtender;
    private ControlInitializationAgent materialControlInitializationAgent;
    /// <summary>
    /// Created with the control and released in Dispose, which also sets it to null.
    /// </summary>
    private CommunicatePropertiesAgent communicatePropertiesAgentABPersons = new CommunicatePropertiesAgent();
    private CommunicatePropertiesAgent communicatePropertiesAgentABCompanies = new CommunicatePropertiesAgent();
    private GridNotesAndAttachmentsAgent materialGridNotesAndAttachmentsAgent;
    private Sage.Windows.Forms.AOF.GridHelp materialGridHelp;
    /// <summary>
    /// Initialize subscribes SectionControl_notesClickEvent to this event and stores it in the
    /// session under "materialOnLaunchDlgEvent", the key named by the notes agent's
    /// OnLaunchDlgEvent.
    /// </summary>
    private event System.EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;
    private ColumnHelp ticketNumColumnHelp;
    private ColumnHelp rcvTimeColumnHelp;
    private ColumnHelp quantityColumnHelp;
    private ColumnHelp quantityUOMColumnHelp;
    private ColumnHelp descriptionColumnHelp;
    private ColumnHelp rcvByColumnHelp;
    private ColumnHelp poColumnHelp;
    private ColumnHelp freightCoColumnHelp;
    private ColumnHelp purchasedFromColumnHelp;
    private ColumnHelp custTextColumnHelp;
    private ColumnHelp customDateColumnHelp;
    private ColumnHelp custCheckColumnHelp;
    private ColumnHelp custNumColumnHelp;
    private ColumnHelp notesColumnHelp;
    private GridDataBoundGrid materialGridDataBoundGrid;
    private GridBoundColumn TicketNum_GridBoundColumn;
    private GridBoundColumn ReceivedTime_GridBoundColumn;
    private GridBoundColumn QuantityUOM_GridBoundColumn;
    private GridBoundColumn Description_GridBoundColumn;
    private GridBoundColumn ReceivedBy_GridBoundColumn;
    private GridBoundColumn PurchaseOrder_GridBoundColumn;
    private GridBoundColumn FreightCompany_GridBoundColumn;
    private GridBoundColumn PurchasedFrom_GridBoundColumn;
    #endregion

        #region Constructor
    /// <summary>
    /// Builds the designer controls and then stores the owning form; the grid gets no data or cell
    /// models until Initialize runs.
    /// </summary>
    public MaterialsSectionControl(FRMain mainForm)
    {
      InitializeComponent();
      MainForm = mainForm;
    }
    #endregion

    #region Properties

    protected override string NotesDialogTitle
    {
      get
      {
        // The fixed title goes through the formatting service's ReplaceDescriptions before it is
        // shown.
        return dataManager.formattingService.ReplaceDescriptions("Materials Notes");
      }
    }

    protected override string SectionName
    {
      get
      {
        return "Materials"; 
      }
    }

    protected override SortableDataView GridDataSource
    {
      get
      {
        // A direct cast: it yields null before any source is bound and throws InvalidCastException
        // if the source is not a SortableDataView.
        return (SortableDataView)materialGridDataBoundGrid.DataSource; 
      }
    }

    protected override string SectionTableName
    {
      get
      {
        return Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportMaterial.TableName;
      }
    }
    #endregion

    public override void Initialize()
    {
      try
      {
        DataSet dataSet = (DataSet)dataManager.taskSession.GetValue(Sage.ELNETIA.FieldReportsBusiness.Constants.DataSetName);
        DataTable materialTable = dataSet.Tables[Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportMaterial.TableName];

        // These names must match the CellType strings set in InitializeComponent: "NumericEdit"
        // for quantity, "ABPerson" for Received By, and "ABCompany" for Freight Company and
        // Purchased From. They are registered before the grid is bound.
        materialGridDataBoundGrid.Model.CellModels.Add("NumericEdit",
                  new Sage.Windows.Forms.AOF.NumericEditCellModel(materialGridDataBoundGrid.Model));

        materialGridDataBoundGrid.Model.CellModels.Add(
          "ABPerson", new ComboBoxExt1GridCellModel(materialGridDataBoundGrid.Model, (WorkingSet)dataManager.taskSession,
                                                                             materialControlInitializationAgent.InstanceName,
                                                                             ABListHelper.PersonOnlyJCLProvider));

        materialGridDataBoundGrid.Model.CellModels.Add(
          "ABCompany", new ComboBoxExt1GridCellModel(materialGridDataBoundGrid.Model, (WorkingSet)dataManager.taskSession,
            materialControlInitializationAgent.InstanceName, ABListHelper.CompanyOnlyJCLProvider));

        // Custom field columns are set up before binding, so the bound view includes them.
        Utilities.SetupCustomFieldColumns(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportMaterial.TableName, materialGridDataBoundGrid);

        SetGridDataSource();

        // Each address-book column gets its own ComboBoxExt1CustomProperties object in its Tag.
        ReceivedBy_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);
        FreightCompany_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);
        PurchasedFrom_GridBoundColumn.Tag = new ComboBoxExt1CustomProperties(true, true);

        // The session keys used here match the names configured on
        // materialGridNotesAndAttachmentsAgent. Both values are added before
        // editGridComponent.Activate.
        _notesService = new Sage.Business.AOF.Services.NotesService(Sage.ELNETIA.FieldReportsBusiness.Constants.Entities.Material.GetNotes);
        dataManager.taskSession.AddValue("materialNotesService", _notesService);
        notesClickEvent += SectionControl_notesClickEvent;
        dataManager.taskSession.AddValue("materialOnLaunchDlgEvent", notesClickEvent);

        editGridComponent.GridControl = materialGridDataBoundGrid;
        // The handler is attached before Activate, together with the grid assignment above it.
        editGridComponent.RequestedInformationForAgents += new System.EventHandler<EditGridAgentInfoSyncfusionEventArgs>(this.editGridComponent_RequestedInformationForAgents);
        editGridComponent.Activate(dataManager.taskSession);
        // The session entries keyed by the agent's ControlContainer and ControlExtender names
        // ("materialControlContainer", "materialControlExtender") are filled before the agent is
        // activated.
        dataManager.taskSession.SetValue(materialControlInitializationAgent.ControlContainer, Controls);
        dataManager.taskSession.SetValue(materialControlInitializationAgent.ControlExtender, materialControlExtender);
        materialControlInitializationAgent.Activate(dataManager.taskSession);
        // The UOM list is loaded after activation, and base.Initialize runs last.
        InitializeLists();
        base.Initialize();
      }
      catch (Exception)
      {
        // A bare throw rethrows the same exception with its original stack trace.
        throw;
      }
    }

    public override void Refresh()
    {
      // Before Initialize runs, the grid has no cell models or bound view, so only the base
      // Refresh is done.
      if (IsInitialized)
      {
        SetGridDataSource();
      }
      base.Refresh();
    }

    public override void SetGridDataSource()
    {
      // The base class binds the view first. Comparers are then attached per column name: Received
      // By uses the person provider's comparer, and the two company columns use the company
      // provider's, matching their cell models.
      base.SetGridDataSource();
      SortableDataView sortableDataView = materialGridDataBoundGrid.DataSource as SortableDataView;
      sortableDataView.SetComparer(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportMaterial.ReceivedBy, ABListHelper.PersonOnlyJCLProvider.Comparer);
      sortableDataView.SetComparer(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportMaterial.FreightCompany, ABListHelper.CompanyOnlyJCLProvider.Comparer);
      sortableDataView.SetComparer(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportMaterial.PurchasedFrom, ABListHelper.CompanyOnlyJCLProvider.Comparer);
    }

    /// <summary>
    /// Runs when the edit-grid component asks which agents and settings to use. It fills the
    /// supplied agent collection in place, then sets the names of the settings resources.
    /// </summary>
    private void editGridComponent_RequestedInformationForAgents(object sender, EditGridAgentInfoSyncfusionEventArgs e)
    {
      Collection<IRequireGridDataBoundGrid> gridAgents = e.GridAgentCollection;

      SetupGridHelp(gridAgents, materialGridHelp);
      AddNotesAndAttachmentsAgent(gridAgents, materialGridNotesAndAttachmentsAgent);
      CustomizeAgents(gridAgents);

      e.BucketName = "MaterialDefaultGridSettings";
      e.StringFormatter = dataManager.formattingService;
      e.SettingsCoordinatorName = "MaterialSettingsCoordinator";
      e.FillLastColumn = false;
      e.ControlColumnsName = "MaterialControlColumns";
      e.RequiredColumnsName = "MaterialRequiredColumns";
    }
    
    /// <summary>
    /// Loads the unit-of-measure custom list and makes it the data source for the Quantity UOM
    /// combo. Because the column's DisplayMember and ValueMember are both "Description", the stored
    /// value is the description text. The string returned through ref is not used.
    /// </summary>
    private void InitializeLists()
    {
      string str = "";
      DataTable customList = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomList(Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReport.UOMCustomListFieldCode, dataManager.formattingService, ref str);
      materialGridDataBoundGrid.GridBoundColumns[Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportMaterial.QuantityUOM].StyleInfo.DataSource = customList;
    }

    #region Agent Implementation
    #region Dispose
    /// <summary>
    /// Disposes the agents this control owns and sets each to null, so a repeated call skips them.
    /// The designer container disposes its components, and base.Dispose always runs, even when
    /// disposing is false.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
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
        if (materialControlInitializationAgent != null)
        {
          materialControlInitializationAgent.Dispose();
          materialControlInitializationAgent = null;
        }
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion
    #endregion

    #region Windows Forms Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code should not be flagged for coding standards.")]
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      this.materialControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
      this.materialGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
      this.TicketNum_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.ReceivedTime_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.QuantityUOM_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.Description_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.ReceivedBy_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.PurchaseOrder_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.FreightCompany_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.PurchasedFrom_GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.materialControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
      this.materialGridNotesAndAttachmentsAgent = new Sage.LS1.NotesAndAttachments.GridNotesAndAttachmentsAgent();
      this.materialGridHelp = new Sage.Windows.Forms.AOF.GridHelp();
      this.ticketNumColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.rcvTimeColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.quantityColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.quantityUOMColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.descriptionColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.rcvByColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.poColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.freightCoColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.purchasedFromColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.custTextColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.customDateColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.custCheckColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.custNumColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      this.notesColumnHelp = new Sage.Windows.Forms.AOF.ColumnHelp();
      GridBoundColumn quantity_GridBoundColumn = new GridBoundColumn();
      ((System.ComponentModel.ISupportInitialize)(this.materialControlExtender)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.materialGridDataBoundGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // quantity_GridBoundColumn
      // 
      quantity_GridBoundColumn.HeaderText = "Quantity";
      quantity_GridBoundColumn.MappingName = "MTQTY";
      quantity_GridBoundColumn.StyleInfo.AutoSize = true;
      quantity_GridBoundColumn.StyleInfo.CellType = "NumericEdit";
      quantity_GridBoundColumn.StyleInfo.CellValueType = typeof(double);
      quantity_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 5;
      quantity_GridBoundColumn.StyleInfo.CurrencyEdit.CurrencySymbol = "";
      quantity_GridBoundColumn.StyleInfo.CurrencyEdit.NullString = "";
      quantity_GridBoundColumn.StyleInfo.MaxLength = 0;
      quantity_GridBoundColumn.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      quantity_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // materialGridDataBoundGrid
      // 
      this.materialGridDataBoundGrid.AllowDragSelectedCols = true;
      this.materialGridDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.materialControlExtender.SetColumnName(this.materialGridDataBoundGrid, null);
      this.materialGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.TicketNum_GridBoundColumn,
            this.ReceivedTime_GridBoundColumn,
            quantity_GridBoundColumn,
            this.QuantityUOM_GridBoundColumn,
            this.Description_GridBoundColumn,
            this.ReceivedBy_GridBoundColumn,
            this.PurchaseOrder_GridBoundColumn,
            this.FreightCompany_GridBoundColumn,
            this.PurchasedFrom_GridBoundColumn});
      this.materialGridDataBoundGrid.Location = new System.Drawing.Point(7, 7);
      this.materialControlExtender.SetMappingName(this.materialGridDataBoundGrid, null);
      this.materialGridDataBoundGrid.Name = "materialGridDataBoundGrid";
      this.materialGridDataBoundGrid.OptimizeInsertRemoveCells = true;
      this.materialGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayOnLostFocusWithoutGridFocus;
      this.materialGridDataBoundGrid.Size = new System.Drawing.Size(286, 236);
      this.materialGridDataBoundGrid.SmartSizeBox = false;
      this.materialGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
      this.materialControlExtender.SetSourceTableName(this.materialGridDataBoundGrid, null);
      this.materialGridDataBoundGrid.TabIndex = 3;
      this.materialControlExtender.SetTableName(this.materialGridDataBoundGrid, null);
      this.materialGridDataBoundGrid.Text = "GridDataBoundGrid";
      this.materialGridDataBoundGrid.UseListChangedEvent = true;
      // 
      // TicketNum_GridBoundColumn
      // 
      this.TicketNum_GridBoundColumn.HeaderText = "Ticket Number";
      this.TicketNum_GridBoundColumn.MappingName = "MTTNUM";
      this.TicketNum_GridBoundColumn.StyleInfo.AutoSize = true;
      this.TicketNum_GridBoundColumn.StyleInfo.CellType = "TextBox";
      this.TicketNum_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
      this.TicketNum_GridBoundColumn.StyleInfo.MaxLength = 50;
      this.TicketNum_GridBoundColumn.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.TicketNum_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // ReceivedTime_GridBoundColumn
      // 
      this.ReceivedTime_GridBoundColumn.HeaderText = "Received Time";
      this.ReceivedTime_GridBoundColumn.MappingName = "MTRDDTM";
      this.ReceivedTime_GridBoundColumn.StyleInfo.AutoSize = true;
      this.ReceivedTime_GridBoundColumn.StyleInfo.CellType = "TextBox";
      this.ReceivedTime_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
      this.ReceivedTime_GridBoundColumn.StyleInfo.Format = "";
      this.ReceivedTime_GridBoundColumn.StyleInfo.MaxLength = 50;
      this.ReceivedTime_GridBoundColumn.StyleInfo.ShowButtons = Syncfusion.Windows.Forms.Grid.GridShowButtons.Hide;
      this.ReceivedTime_GridBoundColumn.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.ReceivedTime_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // QuantityUOM_GridBoundColumn
      // 
      this.QuantityUOM_GridBoundColumn.HeaderText = "Quantity UOM";
      this.QuantityUOM_GridBoundColumn.MappingName = "MTQTUOM";
      this.QuantityUOM_GridBoundColumn.StyleInfo.AutoSize = true;
      this.QuantityUOM_GridBoundColumn.StyleInfo.CellType = "ComboBox";
      this.QuantityUOM_GridBoundColumn.StyleInfo.CellValueType = null;
      this.QuantityUOM_GridBoundColumn.StyleInfo.DisplayMember = "Description";
      this.QuantityUOM_GridBoundColumn.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
      this.QuantityUOM_GridBoundColumn.StyleInfo.MaxLength = 20;
      this.QuantityUOM_GridBoundColumn.StyleInfo.ValueMember = "Description";
      this.QuantityUOM_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // Description_GridBoundColumn
      // 
      this.Description_GridBoundColumn.HeaderText = "Description";
      this.Description_GridBoundColumn.MappingName = "MTDESC";
      this.Description_GridBoundColumn.StyleInfo.AutoSize = true;
      this.Description_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
      this.Description_GridBoundColumn.StyleInfo.MaxLength = 50;
      this.Description_GridBoundColumn.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.Description_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // ReceivedBy_GridBoundColumn
      // 
      this.ReceivedBy_GridBoundColumn.HeaderText = "Received By";
      this.ReceivedBy_GridBoundColumn.MappingName = "MTRCDBY";
      this.ReceivedBy_GridBoundColumn.StyleInfo.CellType = "ABPerson";
      this.ReceivedBy_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
      this.ReceivedBy_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // PurchaseOrder_GridBoundColumn
      // 
      this.PurchaseOrder_GridBoundColumn.HeaderText = "Purchase Order";
      this.PurchaseOrder_GridBoundColumn.MappingName = "MTPO";
      this.PurchaseOrder_GridBoundColumn.StyleInfo.AutoSize = true;
      this.PurchaseOrder_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
      this.PurchaseOrder_GridBoundColumn.StyleInfo.MaxLength = 50;
      this.PurchaseOrder_GridBoundColumn.StyleInfo.Trimming = System.Drawing.StringTrimming.None;
      this.PurchaseOrder_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // FreightCompany_GridBoundColumn
      // 
      this.FreightCompany_GridBoundColumn.HeaderText = "Freight Company";
      this.FreightCompany_GridBoundColumn.MappingName = "MTFRTCO";
      this.FreightCompany_GridBoundColumn.StyleInfo.CellType = "ABCompany";
      this.FreightCompany_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
      this.FreightCompany_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // PurchasedFrom_GridBoundColumn
      // 
      this.PurchasedFrom_GridBoundColumn.HeaderText = "Purchased From";
      this.PurchasedFrom_GridBoundColumn.MappingName = "MTPFROM";
      this.PurchasedFrom_GridBoundColumn.StyleInfo.CellType = "ABCompany";
      this.PurchasedFrom_GridBoundColumn.StyleInfo.CellValueType = typeof(string);
      this.PurchasedFrom_GridBoundColumn.StyleInfo.WrapText = false;
      // 
      // materialControlInitializationAgent
      // 
      this.materialControlInitializationAgent.ControlContainer = "materialControlContainer";
      this.materialControlInitializationAgent.ControlExtender = "materialControlExtender";
      this.materialControlInitializationAgent.InstanceName = "materialControlInitializationAgent";
      this.materialControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.FieldManager;
      // 
      // materialGridNotesAndAttachmentsAgent
      // 
      this.materialGridNotesAndAttachmentsAgent.AttachmentsService = "materialAttachmentsService";
      this.materialGridNotesAndAttachmentsAgent.InstanceName = "materialGridNotesAndAttachmentsAgent";
      this.materialGridNotesAndAttachmentsAgent.NotesService = "materialNotesService";
      this.materialGridNotesAndAttachmentsAgent.OnLaunchDlgEvent = "materialOnLaunchDlgEvent";
      // 
      // materialGridHelp
      // 
      this.materialGridHelp.ColumnHelp.AddRange(new Sage.Windows.Forms.AOF.ColumnHelp[] {
            this.ticketNumColumnHelp,
            this.rcvTimeColumnHelp,
            this.quantityColumnHelp,
            this.quantityUOMColumnHelp,
            this.descriptionColumnHelp,
            this.rcvByColumnHelp,
            this.poColumnHelp,
            this.freightCoColumnHelp,
            this.purchasedFromColumnHelp,
            this.custTextColumnHelp,
            this.customDateColumnHelp,
            this.custCheckColumnHelp,
            this.custNumColumnHelp,
            this.notesColumnHelp});
      this.materialGridHelp.HelpFile = "PJ.chm";
      // 
      // ticketNumColumnHelp
      // 
      this.ticketNumColumnHelp.ColumnName = "MTTNUM";
      this.ticketNumColumnHelp.HelpFile = "PJ.chm";
      this.ticketNumColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_351";
      this.ticketNumColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.ticketNumColumnHelp.MajorID = 2200;
      this.ticketNumColumnHelp.MinorID = 351;
      // 
      // rcvTimeColumnHelp
      // 
      this.rcvTimeColumnHelp.ColumnName = "MTRDDTM";
      this.rcvTimeColumnHelp.HelpFile = "PJ.chm";
      this.rcvTimeColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_352";
      this.rcvTimeColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.rcvTimeColumnHelp.MajorID = 2200;
      this.rcvTimeColumnHelp.MinorID = 352;
      // 
      // quantityColumnHelp
      // 
      this.quantityColumnHelp.ColumnName = "MTQTY";
      this.quantityColumnHelp.HelpFile = "PJ.chm";
      this.quantityColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_353";
      this.quantityColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.quantityColumnHelp.MajorID = 2200;
      this.quantityColumnHelp.MinorID = 353;
      // 
      // quantityUOMColumnHelp
      // 
      this.quantityUOMColumnHelp.ColumnName = "MTQTUOM";
      this.quantityUOMColumnHelp.HelpFile = "PJ.chm";
      this.quantityUOMColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_354";
      this.quantityUOMColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.quantityUOMColumnHelp.MajorID = 2200;
      this.quantityUOMColumnHelp.MinorID = 354;
      // 
      // descriptionColumnHelp
      // 
      this.descriptionColumnHelp.ColumnName = "MTDESC";
      this.descriptionColumnHelp.HelpFile = "PJ.chm";
      this.descriptionColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_355";
      this.descriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.descriptionColumnHelp.MajorID = 2200;
      this.descriptionColumnHelp.MinorID = 355;
      // 
      // rcvByColumnHelp
      // 
      this.rcvByColumnHelp.ColumnName = "MTRCDBY";
      this.rcvByColumnHelp.HelpFile = "PJ.chm";
      this.rcvByColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_356";
      this.rcvByColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.rcvByColumnHelp.MajorID = 2200;
      this.rcvByColumnHelp.MinorID = 356;
      // 
      // poColumnHelp
      // 
      this.poColumnHelp.ColumnName = "MTPO";
      this.poColumnHelp.HelpFile = "PJ.chm";
      this.poColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_357";
      this.poColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.poColumnHelp.MajorID = 2200;
      this.poColumnHelp.MinorID = 357;
      // 
      // freightCoColumnHelp
      // 
      this.freightCoColumnHelp.ColumnName = "MTFRTCO";
      this.freightCoColumnHelp.HelpFile = "PJ.chm";
      this.freightCoColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_358";
      this.freightCoColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.freightCoColumnHelp.MajorID = 2200;
      this.freightCoColumnHelp.MinorID = 358;
      // 
      // purchasedFromColumnHelp
      // 
      this.purchasedFromColumnHelp.ColumnName = "MTPFROM";
      this.purchasedFromColumnHelp.HelpFile = "PJ.chm";
      this.purchasedFromColumnHelp.HelpPage = "/field_reports/Materials_tab.htm#2200_359";
      this.purchasedFromColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.purchasedFromColumnHelp.MajorID = 2200;
      this.purchasedFromColumnHelp.MinorID = 359;
      // 
      // custTextColumnHelp
      // 
      this.custTextColumnHelp.ColumnName = "MTCUST1";
      this.custTextColumnHelp.HelpFile = "PJ.chm";
      this.custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.custTextColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.custTextColumnHelp.MajorID = 2200;
      this.custTextColumnHelp.MinorID = 0;
      // 
      // customDateColumnHelp
      // 
      this.customDateColumnHelp.ColumnName = "MTCUST2";
      this.customDateColumnHelp.HelpFile = "PJ.chm";
      this.customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.customDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.customDateColumnHelp.MajorID = 2200;
      this.customDateColumnHelp.MinorID = 0;
      // 
      // custCheckColumnHelp
      // 
      this.custCheckColumnHelp.ColumnName = "MTCUST3";
      this.custCheckColumnHelp.HelpFile = "PJ.chm";
      this.custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.custCheckColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.custCheckColumnHelp.MajorID = 2200;
      this.custCheckColumnHelp.MinorID = 0;
      // 
      // custNumColumnHelp
      // 
      this.custNumColumnHelp.ColumnName = "MTCUST4";
      this.custNumColumnHelp.HelpFile = "PJ.chm";
      this.custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      this.custNumColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.custNumColumnHelp.MajorID = 2200;
      this.custNumColumnHelp.MinorID = 0;
      // 
      // notesColumnHelp
      // 
      this.notesColumnHelp.ColumnName = "Notes";
      this.notesColumnHelp.HelpFile = "PJ.chm";
      this.notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
      this.notesColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Page;
      this.notesColumnHelp.MajorID = 2200;
      this.notesColumnHelp.MinorID = 0;
      // 
      // MaterialsSectionControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ButtonVisible = false;
      this.materialControlExtender.SetColumnName(this, null);
      this.Controls.Add(this.materialGridDataBoundGrid);
      this.materialControlExtender.SetMappingName(this, null);
      this.Name = "MaterialsSectionControl";
      this.materialControlExtender.SetSourceTableName(this, null);
      this.materialControlExtender.SetTableName(this, null);
      this.Controls.SetChildIndex(this.materialGridDataBoundGrid, 0);
      ((System.ComponentModel.ISupportInitialize)(this.materialControlExtender)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.materialGridDataBoundGrid)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// An explicit interface implementation that exposes the inherited Controls collection through
    /// ISectionControl.
    /// </summary>
    System.Windows.Forms.Control.ControlCollection Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ISectionControl.Controls
    {
      get { return Controls; }
    }
  }
}
