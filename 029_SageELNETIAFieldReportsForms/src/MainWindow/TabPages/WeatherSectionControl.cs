/*
 * Shows the weather and site-condition rows of a field report in an editable grid bound to one
 * table of a DataSet kept in the task session. The constructor builds the grid and sets the
 * temperature column to one decimal digit. Initialize must run before the control is used: it
 * binds the data, fills the drop-down lists and publishes the notes service and launch event under
 * the names the notes agent reads. It then activates the edit-grid component and the
 * control-initialization agent. After that, each committed unit-of-measure cell is saved to a
 * settings coordinator, and Refresh rebinds the grid.
 */
#region

using Sage.AOF;
using Sage.Business.AOF.Services;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms.Properties;
using Sage.Formatting;
using Sage.LS1.NotesAndAttachments;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CompositeControls;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using FieldReportWeatherSiteCondition = Sage.ELNETIA.FieldReportsBusiness.Constants.FieldReportWeatherSiteCondition;
using WeatherSiteCondition = Sage.ELNETIA.FieldReportsBusiness.Constants.Entities.WeatherSiteCondition;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

#endregion

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
  /// <summary>
  /// A grid section for the weather table; most of its data handling comes from the base class,
  /// with this class adding columns, lists, agents and unit-of-measure memory.
  /// </summary>
  public class WeatherSectionControl : SectionControlSyncfusion, ISectionControl
  {
    #region Events

    /// <summary>
    /// Stored in the task session under "weatherOnLaunchDlgEvent", the same name given to the notes
    /// agent's OnLaunchDlgEvent, which is how the agent reaches this handler.
    /// </summary>
    private event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs>
      notesClickEvent;

    #endregion

    #region Instance Fields

    /// <summary>
    /// Published under "weatherNotesService", matching the notes agent's NotesService name;
    /// renaming either side breaks the link.
    /// </summary>
    private NotesService _notesService;
    private IContainer components;
    private GridDataBoundGrid weatherGridDataBoundGrid;
    private ControlInitializationAgent weatherControlInitializationAgent;
    private AgentControlExtender weatherAgentControlExtender;
    private GridBoundColumn FromTime_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn ToTime_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn Weather_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn Humidity_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn Wind_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn Sky_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn Temperature_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridBoundColumn GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid;
    private GridNotesAndAttachmentsAgent weatherGridNotesAndAttachmentsAgent;
    private GridHelp weatherGridHelp;
    private ColumnHelp fromTimeColumnHelp;
    private ColumnHelp toTimeColumnHelp;
    private ColumnHelp weatherColumnHelp;
    private ColumnHelp precipitationColumnHelp;
    private ColumnHelp precipUOMColumnHelp;
    private ColumnHelp humidityColumnHelp;
    private ColumnHelp windColumnHelp;
    private ColumnHelp skyColumnHelp;
    private ColumnHelp tempColumnHelp;
    private ColumnHelp tempUOMColumnHelp;
    private ColumnHelp grndCondColumnHelp;
    private ColumnHelp custTextColumnHelp;
    private ColumnHelp customDateColumnHelp;
    private ColumnHelp custCheckColumnHelp;
    private ColumnHelp custNumColumnHelp;
    private ColumnHelp notesColumnHelp;
    /// <summary>
    /// The bucket and the two store keys come from resources; the store keys name where the last
    /// committed precipitation and temperature unit text is kept.
    /// </summary>
    private string settingsCoordinatorBucketName = Resources.UOMSettingsCoordinatorBucketName;
    private string precipitationUOMstore = Resources.PrecipitationUOMStore;
    private string temperatureUOMstore = Resources.TemperatureUOMStore;
    /// <summary>
    /// Used here only to remember units of measure; its bucket is set in the constructor before any
    /// Store call.
    /// </summary>
    private SettingsCoordinator sc = new SettingsCoordinator();

    #endregion

    #region Properties

    protected override string NotesDialogTitle
    {
      // Read through ReplaceDescriptions on every access, so bracketed tokens are resolved by the
      // formatting service rather than shown literally.
      get { return dataManager.formattingService.ReplaceDescriptions("[586I]/Site Conditions Notes"); }
    }

    protected override string SectionName
    {
      get { return "[586I]/Site Conditions"; }
    }

    protected override SortableDataView GridDataSource
    {
      // Hard cast: a data source of any type other than SortableDataView throws here.
      get { return (SortableDataView) weatherGridDataBoundGrid.DataSource; }
    }

    protected override string SectionTableName
    {
      get { return FieldReportWeatherSiteCondition.TableName; }
    }

    #endregion

    #region Constructors

    public WeatherSectionControl(FRMain mainForm)
    {
      // Must run first, because the temperature column adjusted below is only created inside
      // InitializeComponent.
      InitializeComponent();
      // When no culture is set, one is built from the current culture's LCID with user overrides
      // enabled, so that the digit settings below have an object to change.
      if (Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CultureInfo == null)
      {
        Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CultureInfo =
          new CultureInfo(System.Windows.Forms.Application.CurrentCulture.LCID, true);
      }
      // With one decimal digit, a temperature of 21.34 is formatted as 21.3.
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CultureInfo.NumberFormat.CurrencyDecimalDigits = 1;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CultureInfo.NumberFormat.NumberDecimalDigits = 1;

      //This Bucket Name should be unique to your window/syncfusion so that it does not conflict with the
      //standard Bucket Names used by other windows or syncfusion grids
      sc.BucketName = settingsCoordinatorBucketName;


      MainForm = mainForm;
    }

    #endregion

    #region ISectionControl Members

    /// <summary>
    /// Explicit interface implementation that hands out the control's own collection, so callers of
    /// ISectionControl see the grid and any controls added later.
    /// </summary>
    System.Windows.Forms.Control.ControlCollection ISectionControl.Controls
    {
      get { return Controls; }
    }

    #endregion

    public override void Initialize()
    {
      try
      {
        DataTable weatherTable = ((DataSet)dataManager.taskSession.GetValue(Constants.DataSetName)).Tables[FieldReportWeatherSiteCondition.TableName];

        // Registered before binding because the precipitation and temperature columns ask for the
        // "NumericEdit" cell type by name.
        weatherGridDataBoundGrid.Model.CellModels.Add("NumericEdit", new NumericEditCellModel(weatherGridDataBoundGrid.Model));
        // Custom field columns are added before binding and before InitializeCustomLists, which
        // looks columns up by name.
        Utilities.SetupCustomFieldColumns(FieldReportWeatherSiteCondition.TableName, weatherGridDataBoundGrid);
        SetGridDataSource();
        InitializeCustomLists();

        //Notes and attachments
        _notesService = new NotesService(WeatherSiteCondition.GetNotes);
        // Both values must be in the session before the edit-grid component activates the notes
        // agent that reads them.
        dataManager.taskSession.AddValue("weatherNotesService", _notesService);
        notesClickEvent += SectionControl_notesClickEvent;
        dataManager.taskSession.AddValue("weatherOnLaunchDlgEvent", notesClickEvent);

        editGridComponent.GridControl = weatherGridDataBoundGrid;
        // Attached before Activate so the handler supplying agents and setting names is in place
        // when the component asks for them.
        editGridComponent.RequestedInformationForAgents += weatherEditGridComponent_RequestedInformationForAgents;
        editGridComponent.Activate(dataManager.taskSession);

        // need to expose the controls to the agent, so provide a reference for the agent to grab once we've activated
        // (at that point we know the controls exist).
        dataManager.taskSession.SetValue(weatherControlInitializationAgent.ControlContainer, Controls);
        // The controls and extender are published only now, when the controls exist, and the agent
        // activated next reads them through these names.
        dataManager.taskSession.SetValue(weatherControlInitializationAgent.ControlExtender, weatherAgentControlExtender);

        weatherControlInitializationAgent.Activate(dataManager.taskSession);
        weatherGridDataBoundGrid.CurrentCellAcceptedChanges += weatherGridDataBoundGrid_CurrentCellAcceptedChanges;
        
        base.Initialize();
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Only the two unit-of-measure columns react; for either one the current cell's text is stored
    /// under its own key, and edits in any other column are ignored.
    /// </summary>
    private void weatherGridDataBoundGrid_CurrentCellAcceptedChanges(object sender, CancelEventArgs e)
    {
      if (IndexIsForColumn(weatherGridDataBoundGrid.CurrentCell.ColIndex,
       PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid))
      {
        String uom = weatherGridDataBoundGrid[weatherGridDataBoundGrid.CurrentCell.RowIndex, weatherGridDataBoundGrid.CurrentCell.ColIndex].Text;
        //save this to the Settings Coordinator for future use
        sc.Store(precipitationUOMstore, uom, true);
      }
      else if (IndexIsForColumn(weatherGridDataBoundGrid.CurrentCell.ColIndex,
              TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid))
      {
        String uom = weatherGridDataBoundGrid[weatherGridDataBoundGrid.CurrentCell.RowIndex, weatherGridDataBoundGrid.CurrentCell.ColIndex].Text;
        //save this to the Settings Coordinator for future use
        sc.Store(temperatureUOMstore, uom, true);
      }
    }

    /// <summary>
    /// True only when the column is still in the grid and the given index equals the index found by
    /// its header text, so a removed column never matches.
    /// </summary>
    private Boolean IndexIsForColumn(Int32 colIndex, GridBoundColumn column)
    {
      return weatherGridDataBoundGrid.GridBoundColumns.Contains(column) &&
        colIndex == GridUtility.GetColumnIndex(weatherGridDataBoundGrid, column.HeaderText);
    }

    /// <summary>
    /// Before Initialize there is no binding to renew, so only the base refresh runs.
    /// </summary>
    public override void Refresh()
    {
      if (IsInitialized)
      {
        SetGridDataSource();
      }
      base.Refresh();
    }

    /// <summary>
    /// Fills in what the edit-grid component asks for: column help, the notes agent, any base
    /// customization, and the unique bucket, coordinator and category names under which user grid
    /// settings are saved.
    /// </summary>
    private void weatherEditGridComponent_RequestedInformationForAgents(object sender,
                                                                        EditGridAgentInfoSyncfusionEventArgs e)
    {
      Collection<IRequireGridDataBoundGrid> agents = e.GridAgentCollection;

      SetupGridHelp(agents, weatherGridHelp);
      AddNotesAndAttachmentsAgent(agents, weatherGridNotesAndAttachmentsAgent);
      CustomizeAgents(agents);

      // The name of the bucket in which to store additional information, if any is defined, 
      // such as the the columns to be reordered or deleted. Each SettingsCoordinator must use a 
      // unique bucket name.
      e.BucketName = "WeatherDefaultGridSettings";

      //The IStringFormatter passed in here will allow the EditGrid Lib to Unmask & Unformat user input
      //when committing Metadata changes...
      e.StringFormatter = dataManager.formattingService;

      // The name of the settings coordinator for this element, used to store the
      // user settings for this element.  Each element must contain a unique SettingsCoordinator name.
      e.SettingsCoordinatorName = "WeatherSettingsCoordinator";

      // Whether the editgrid should automatically autosize the last column to fill the viewing area
      e.FillLastColumn = false;

      // The name of the SettingsCategory for the control column settings.
      // Each SettingsCategory must contain a unique name.
      e.ControlColumnsName = "WeatherControlColumns";

      // The name of the SettingsCategory for the required column settings.
      // Each SettingsCategory must contain a unique name.
      e.RequiredColumnsName = "WeatherRequiredColumns";
    }

    /// <summary>
    /// Each of the five combo columns gets the custom list for its field code; the columns show and
    /// store the list's "Description" field. The shared additional value is passed by reference to
    /// each call and is not read afterwards.
    /// </summary>
    private void InitializeCustomLists()
    {
      string additional = "";
      DataTable weatherCustomList =
        FieldReportsBusiness.Utilities.GetCustomList(FieldReportWeatherSiteCondition.WeatherCustomListFieldCode, dataManager.formattingService,
                                ref additional);
      weatherGridDataBoundGrid.GridBoundColumns[FieldReportWeatherSiteCondition.Weather].StyleInfo.DataSource =
        weatherCustomList;

      DataTable humidityCustomList =
        FieldReportsBusiness.Utilities.GetCustomList(FieldReportWeatherSiteCondition.HumidityCustomListFieldCode,
                                dataManager.formattingService, ref additional);
      weatherGridDataBoundGrid.GridBoundColumns[FieldReportWeatherSiteCondition.Humidity].StyleInfo.DataSource =
        humidityCustomList;

      DataTable windCustomList =
        FieldReportsBusiness.Utilities.GetCustomList(FieldReportWeatherSiteCondition.WindCustomListFieldCode, dataManager.formattingService,
                                ref additional);
      weatherGridDataBoundGrid.GridBoundColumns[FieldReportWeatherSiteCondition.Wind].StyleInfo.DataSource =
        windCustomList;

      DataTable skyCustomList =
        FieldReportsBusiness.Utilities.GetCustomList(FieldReportWeatherSiteCondition.SkyCustomListFieldCode, dataManager.formattingService,
                                ref additional);
      weatherGridDataBoundGrid.GridBoundColumns[FieldReportWeatherSiteCondition.Sky].StyleInfo.DataSource =
        skyCustomList;

      DataTable groundConditionsCustomList =
        FieldReportsBusiness.Utilities.GetCustomList(FieldReportWeatherSiteCondition.GroundConditionsCustomListFieldCode,
                                dataManager.formattingService, ref additional);
      weatherGridDataBoundGrid.GridBoundColumns[FieldReportWeatherSiteCondition.GroundConditions].StyleInfo.DataSource =
        groundConditionsCustomList;
    }

    /// <summary>
    /// The agent is disposed and set to null, so a second disposing call skips it; components holds
    /// the designer-created parts.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (weatherControlInitializationAgent != null)
        {
          weatherControlInitializationAgent.Dispose();
          weatherControlInitializationAgent = null;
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
    /// Builds the grid with eleven bound columns whose mapping names are table columns, and help
    /// entries keyed by the same names. The help entries also cover WTCUST1 to WTCUST4 and Notes,
    /// which are not among the columns declared here.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      weatherGridDataBoundGrid = new GridDataBoundGrid();
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid = new GridBoundColumn();
      weatherControlInitializationAgent = new ControlInitializationAgent();
      weatherAgentControlExtender = new AgentControlExtender();
      weatherGridNotesAndAttachmentsAgent = new GridNotesAndAttachmentsAgent();
      weatherGridHelp = new GridHelp();
      fromTimeColumnHelp = new ColumnHelp();
      toTimeColumnHelp = new ColumnHelp();
      weatherColumnHelp = new ColumnHelp();
      precipitationColumnHelp = new ColumnHelp();
      precipUOMColumnHelp = new ColumnHelp();
      humidityColumnHelp = new ColumnHelp();
      windColumnHelp = new ColumnHelp();
      skyColumnHelp = new ColumnHelp();
      tempColumnHelp = new ColumnHelp();
      tempUOMColumnHelp = new ColumnHelp();
      grndCondColumnHelp = new ColumnHelp();
      custTextColumnHelp = new ColumnHelp();
      customDateColumnHelp = new ColumnHelp();
      custCheckColumnHelp = new ColumnHelp();
      custNumColumnHelp = new ColumnHelp();
      notesColumnHelp = new ColumnHelp();
      ((ISupportInitialize) weatherGridDataBoundGrid).BeginInit();
      ((ISupportInitialize) weatherAgentControlExtender).BeginInit();
      SuspendLayout();
      // 
      // weatherGridDataBoundGrid
      // 
      weatherGridDataBoundGrid.AllowDragSelectedCols = true;
      weatherGridDataBoundGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      weatherAgentControlExtender.SetColumnName(weatherGridDataBoundGrid, null);
      weatherGridDataBoundGrid.GridBoundColumns.AddRange(new GridBoundColumn[]
        {
          FromTime_GridBoundColumn_for_weatherGridDataBoundGrid,
          ToTime_GridBoundColumn_for_weatherGridDataBoundGrid,
          Weather_GridBoundColumn_for_weatherGridDataBoundGrid,
          Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid,
          PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid,
          Humidity_GridBoundColumn_for_weatherGridDataBoundGrid,
          Wind_GridBoundColumn_for_weatherGridDataBoundGrid,
          Sky_GridBoundColumn_for_weatherGridDataBoundGrid,
          Temperature_GridBoundColumn_for_weatherGridDataBoundGrid,
          TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid,
          GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid
        });
      weatherGridDataBoundGrid.Location = new Point(7, 7);
      weatherAgentControlExtender.SetMappingName(weatherGridDataBoundGrid, null);
      weatherGridDataBoundGrid.Name = "weatherGridDataBoundGrid";
      weatherGridDataBoundGrid.OptimizeInsertRemoveCells = true;
      weatherGridDataBoundGrid.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;
      weatherGridDataBoundGrid.Size = new Size(286, 236);
      weatherGridDataBoundGrid.SmartSizeBox = false;
      weatherGridDataBoundGrid.SortBehavior = GridSortBehavior.DoubleClick;
      weatherAgentControlExtender.SetSourceTableName(weatherGridDataBoundGrid, null);
      weatherGridDataBoundGrid.TabIndex = 2;
      weatherAgentControlExtender.SetTableName(weatherGridDataBoundGrid, null);
      weatherGridDataBoundGrid.Text = "weatherGridDataBoundGrid";
      weatherGridDataBoundGrid.UseListChangedEvent = true;
      // 
      // FromTime_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "From Time";
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTFRTIM";
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "TextBox";
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Format = "";
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.MaxLength = 50;
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ShowButtons = GridShowButtons.Show;
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.StrictValueType = true;
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Text = "";
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Trimming = StringTrimming.None;
      FromTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // ToTime_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "To Time";
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTTOTIM";
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "TextBox";
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Format = "";
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.MaxLength = 50;
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ShowButtons = GridShowButtons.Show;
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.StrictValueType = true;
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Text = "";
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Trimming = StringTrimming.None;
      ToTime_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // Weather_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "[586I]";
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTWTHR";
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DisplayMember = "Description";
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DropDownStyle = GridDropDownStyle.AutoComplete;
      Weather_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ValueMember = "Description";
      // 
      // Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "Precipitation";
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTPRCPT";
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellValueType = typeof(double);
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 4;
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.StrictValueType = true;
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Trimming = StringTrimming.None;
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
      Precipitation_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "Precipitation UOM";
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTPRUOM";
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "TextBox";
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.MaxLength = 20;
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Trimming = StringTrimming.None;
      PrecipitationUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // Humidity_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "[587I]";
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTHMDTY";
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DisplayMember = "Description";
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DropDownStyle = GridDropDownStyle.AutoComplete;
      Humidity_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ValueMember = "Description";
      // 
      // Wind_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "[588I]";
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTWIND";
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DisplayMember = "Description";
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DropDownStyle = GridDropDownStyle.AutoComplete;
      Wind_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ValueMember = "Description";
      // 
      // Sky_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "[589I]";
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTSKY";
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DisplayMember = "Description";
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DropDownStyle = GridDropDownStyle.AutoComplete;
      Sky_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ValueMember = "Description";
      // 
      // Temperature_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "Temperature";
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTTMP";
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellValueType = typeof(double);
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 1;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyNumberDigits = 3;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.MaxLength = 6;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.StrictValueType = true;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Trimming = StringTrimming.None;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
      Temperature_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "Temperature UOM";
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTTMUOM";
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "TextBox";
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.MaxLength = 20;
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.Trimming = StringTrimming.None;
      TemperatureUnitOfMeasure_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.WrapText = false;
      // 
      // GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid
      // 
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid.HeaderText = "[590I]";
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid.MappingName = "WTGDCDN";
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.AutoSize = true;
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DisplayMember = "Description";
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.DropDownStyle = GridDropDownStyle.AutoComplete;
      GroundConditions_GridBoundColumn_for_weatherGridDataBoundGrid.StyleInfo.ValueMember = "Description";
      // 
      // weatherControlInitializationAgent
      // 
      weatherControlInitializationAgent.ControlContainer = "ControlContainer";
      weatherControlInitializationAgent.ControlExtender = "ControlExtender";
      weatherControlInitializationAgent.InstanceName = "weatherControlInitializationAgent";
      weatherControlInitializationAgent.MetaDataConnectionType = ControlInitializationAgent.MetaDataSource.Company;
      // 
      // weatherGridNotesAndAttachmentsAgent
      // 
      weatherGridNotesAndAttachmentsAgent.AttachmentsService = "weatherAttachmentsService";
      weatherGridNotesAndAttachmentsAgent.InstanceName = "weatherGridNotesAndAttachmentsAgent";
      weatherGridNotesAndAttachmentsAgent.NotesService = "weatherNotesService";
      weatherGridNotesAndAttachmentsAgent.OnLaunchDlgEvent = "weatherOnLaunchDlgEvent";
      // 
      // weatherGridHelp
      // 
      weatherGridHelp.ColumnHelp.AddRange(new ColumnHelp[]
        {
          fromTimeColumnHelp,
          toTimeColumnHelp,
          weatherColumnHelp,
          precipitationColumnHelp,
          precipUOMColumnHelp,
          humidityColumnHelp,
          windColumnHelp,
          skyColumnHelp,
          tempColumnHelp,
          tempUOMColumnHelp,
          grndCondColumnHelp,
          custTextColumnHelp,
          customDateColumnHelp,
          custCheckColumnHelp,
          custNumColumnHelp,
          notesColumnHelp
        });
      weatherGridHelp.HelpFile = "PJ.chm";
      // 
      // fromTimeColumnHelp
      // 
      fromTimeColumnHelp.ColumnName = "WTFRTIM";
      fromTimeColumnHelp.HelpFile = "PJ.chm";
      fromTimeColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_151";
      fromTimeColumnHelp.HelpType = ColumnHelpType.Topic;
      fromTimeColumnHelp.MajorID = 2200;
      fromTimeColumnHelp.MinorID = 151;
      // 
      // toTimeColumnHelp
      // 
      toTimeColumnHelp.ColumnName = "WTTOTIM";
      toTimeColumnHelp.HelpFile = "PJ.chm";
      toTimeColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_152";
      toTimeColumnHelp.HelpType = ColumnHelpType.Topic;
      toTimeColumnHelp.MajorID = 2200;
      toTimeColumnHelp.MinorID = 152;
      // 
      // weatherColumnHelp
      // 
      weatherColumnHelp.ColumnName = "WTWTHR";
      weatherColumnHelp.HelpFile = "PJ.chm";
      weatherColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_153";
      weatherColumnHelp.HelpType = ColumnHelpType.Topic;
      weatherColumnHelp.MajorID = 2200;
      weatherColumnHelp.MinorID = 153;
      // 
      // precipitationColumnHelp
      // 
      precipitationColumnHelp.ColumnName = "WTPRCPT";
      precipitationColumnHelp.HelpFile = "PJ.chm";
      precipitationColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_154";
      precipitationColumnHelp.HelpType = ColumnHelpType.Topic;
      precipitationColumnHelp.MajorID = 2200;
      precipitationColumnHelp.MinorID = 154;
      // 
      // precipUOMColumnHelp
      // 
      precipUOMColumnHelp.ColumnName = "WTPRUOM";
      precipUOMColumnHelp.HelpFile = "PJ.chm";
      precipUOMColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_155";
      precipUOMColumnHelp.HelpType = ColumnHelpType.Topic;
      precipUOMColumnHelp.MajorID = 2200;
      precipUOMColumnHelp.MinorID = 155;
      // 
      // humidityColumnHelp
      // 
      humidityColumnHelp.ColumnName = "WTHMDTY";
      humidityColumnHelp.HelpFile = "PJ.chm";
      humidityColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_156";
      humidityColumnHelp.HelpType = ColumnHelpType.Topic;
      humidityColumnHelp.MajorID = 2200;
      humidityColumnHelp.MinorID = 156;
      // 
      // windColumnHelp
      // 
      windColumnHelp.ColumnName = "WTWIND";
      windColumnHelp.HelpFile = "PJ.chm";
      windColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_157";
      windColumnHelp.HelpType = ColumnHelpType.Topic;
      windColumnHelp.MajorID = 2200;
      windColumnHelp.MinorID = 157;
      // 
      // skyColumnHelp
      // 
      skyColumnHelp.ColumnName = "WTSKY";
      skyColumnHelp.HelpFile = "PJ.chm";
      skyColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_158";
      skyColumnHelp.HelpType = ColumnHelpType.Topic;
      skyColumnHelp.MajorID = 2200;
      skyColumnHelp.MinorID = 158;
      // 
      // tempColumnHelp
      // 
      tempColumnHelp.ColumnName = "WTTMP";
      tempColumnHelp.HelpFile = "PJ.chm";
      tempColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_159";
      tempColumnHelp.HelpType = ColumnHelpType.Topic;
      tempColumnHelp.MajorID = 2200;
      tempColumnHelp.MinorID = 159;
      // 
      // tempUOMColumnHelp
      // 
      tempUOMColumnHelp.ColumnName = "WTTMUOM";
      tempUOMColumnHelp.HelpFile = "PJ.chm";
      tempUOMColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_160";
      tempUOMColumnHelp.HelpType = ColumnHelpType.Topic;
      tempUOMColumnHelp.MajorID = 2200;
      tempUOMColumnHelp.MinorID = 160;
      // 
      // grndCondColumnHelp
      // 
      grndCondColumnHelp.ColumnName = "WTGDCDN";
      grndCondColumnHelp.HelpFile = "PJ.chm";
      grndCondColumnHelp.HelpPage = "/field_reports/Weather_Site_Conditions_tab.htm#2200_161";
      grndCondColumnHelp.HelpType = ColumnHelpType.Topic;
      grndCondColumnHelp.MajorID = 2200;
      grndCondColumnHelp.MinorID = 161;
      // 
      // custTextColumnHelp
      // 
      custTextColumnHelp.ColumnName = "WTCUST1";
      custTextColumnHelp.HelpFile = "PJ.chm";
      custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      custTextColumnHelp.HelpType = ColumnHelpType.Topic;
      custTextColumnHelp.MajorID = 2200;
      custTextColumnHelp.MinorID = 0;
      // 
      // customDateColumnHelp
      // 
      customDateColumnHelp.ColumnName = "WTCUST2";
      customDateColumnHelp.HelpFile = "PJ.chm";
      customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      customDateColumnHelp.HelpType = ColumnHelpType.Topic;
      customDateColumnHelp.MajorID = 2200;
      customDateColumnHelp.MinorID = 0;
      // 
      // custCheckColumnHelp
      // 
      custCheckColumnHelp.ColumnName = "WTCUST3";
      custCheckColumnHelp.HelpFile = "PJ.chm";
      custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      custCheckColumnHelp.HelpType = ColumnHelpType.Topic;
      custCheckColumnHelp.MajorID = 2200;
      custCheckColumnHelp.MinorID = 0;
      // 
      // custNumColumnHelp
      // 
      custNumColumnHelp.ColumnName = "WTCUST4";
      custNumColumnHelp.HelpFile = "PJ.chm";
      custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
      custNumColumnHelp.HelpType = ColumnHelpType.Topic;
      custNumColumnHelp.MajorID = 2200;
      custNumColumnHelp.MinorID = 0;
      // 
      // notesColumnHelp
      // 
      notesColumnHelp.ColumnName = "Notes";
      notesColumnHelp.HelpFile = "PJ.chm";
      notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
      notesColumnHelp.HelpType = ColumnHelpType.Topic;
      notesColumnHelp.MajorID = 2200;
      notesColumnHelp.MinorID = 0;
      // 
      // WeatherSectionControl
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ButtonVisible = false;
      weatherAgentControlExtender.SetColumnName(this, null);
      Controls.Add(weatherGridDataBoundGrid);
      weatherAgentControlExtender.SetMappingName(this, null);
      Name = "WeatherSectionControl";
      weatherAgentControlExtender.SetSourceTableName(this, null);
      weatherAgentControlExtender.SetTableName(this, null);
      Controls.SetChildIndex(weatherGridDataBoundGrid, 0);
      ((ISupportInitialize) weatherGridDataBoundGrid).EndInit();
      ((ISupportInitialize) weatherAgentControlExtender).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
