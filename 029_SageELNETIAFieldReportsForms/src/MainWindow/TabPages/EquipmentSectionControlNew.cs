/*
 * Hosts the equipment section of a field report as a Telerik grid and wires it to the session
 * working set kept in dataManager.taskSession. Initialize pulls the working set, adds custom field
 * columns and binds the grid. It also registers the notes service and launch-dialog event under
 * keys that the designer-configured agents look up by name, then activates the edit grid and
 * control initialization agents. Whether the "EQ" application is installed decides the section
 * name, the notes title, the prefill column and whether the Equipment column survives. Refresh
 * rebinds only after initialization, and Dispose releases the grid and agents this control holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using Sage.AOF;
using Sage.MINOVIO.ApplicationAccessor;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Sage.Windows.Forms.CompositeControls;
using Telerik.WinControls.UI;

using Sage.Business.AOF.Services;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.CRE.Controls;
using Sage.LS1.NotesAndAttachments;
using Telerik.WinControls;

using Sage.ELNETIA.ComboDataProviders;

using Sage.Formatting;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>
    /// Summary description for EquipmentSectionControlNew.
    /// </summary>
    public class EquipmentSectionControlNew : SectionControl, ISectionControl
    {
        /// <summary>
        /// Service for notes. 
        /// </summary>
        Sage.Business.AOF.Services.NotesService _notesService = null;

        /// <summary>
        /// Released and cleared in Dispose whenever it has been set.
        /// </summary>
        Sage.Windows.Forms.AOF.CommunicatePropertiesAgent communicatePropertiesAgentEQRentParty;

        /// <summary>
        /// One-shot flag: it stays true after the first multi-column combo edit, so the drop-down
        /// best-fit setting is applied once per control instance.
        /// </summary>
        bool isColumnAdded;

        /// <summary>
        /// handles event when Notes cell is clicked for this section
        /// </summary>
        private event EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs> notesClickEvent;

        /// <summary>
        /// The designer components are built before the main form is stored, so every grid column
        /// and agent field exists by the time Initialize runs.
        /// </summary>
        public EquipmentSectionControlNew(FRMain mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
        }

        #region Overriden methods        
        /// <summary>
        /// Gets the control display name for the Notes and Attachments dialog box.
        /// </summary>
        /// <value>The title for the Notes and Attachments dialog box.</value>
        protected override string NotesDialogTitle
        {
            get
            {
                // With EQ installed, the bracketed token goes through the formatting service's
                // ReplaceDescriptions; otherwise the fixed English title is returned.
                if (ApplicationAccessor.IsApplicationInstalled("EQ"))
                {
                    return dataManager.formattingService.ReplaceDescriptions("[69I] Notes");
                }
                else return "Equipment Notes";
            }
        }

        /// <summary>
        /// Gets the name of the section.
        /// </summary>
        /// <value>The name of the section.</value>
        protected override string SectionName
        {
            get
            {
                if (ApplicationAccessor.IsApplicationInstalled("EQ"))
                {
                    // Unlike NotesDialogTitle, the token is returned raw here, with no
                    // ReplaceDescriptions call.
                    return "[69I]";
                }
                else return "Equipment";
            }
        }

        /// <summary>
        /// Gets the grid data source.
        /// </summary>
        /// <value>The grid data source.</value>
        protected override SortableDataView GridDataSource
        {
            get
            {
                // The explicit cast yields null while nothing is bound and throws if the grid
                // holds a data source of another type.
                return (SortableDataView)equipmentGridDataBoundGrid.DataSource;
            }
        }

        protected override string SectionTableName
        {
            get
            {
                return Constants.FieldReportEquipment.TableName;
            }
        }

        public override void Initialize()
        {
            try
            {
                DataTable EquipmentTable = ((DataSet)(((WorkingSetV1)(dataManager.taskSession)).GetValue(Constants.DataSetName))).Tables[Constants.FieldReportEquipment.TableName];
                // Custom field columns are added to the grid before SetGridDataSource binds it.
                Utilities.SetupCustomFieldColumns(Constants.FieldReportEquipment.TableName, this.equipmentGridDataBoundGrid);
                comboDropGridAgent1.Activate((WorkingSetV1)dataManager.taskSession);
                SetGridDataSource();
                // The key "equipmentNotesService" equals the NotesService string the designer
                // gives equipmentGridViewNotesAndAttachmentsAgent, so renaming either side breaks
                // the pairing.
                _notesService = new Sage.Business.AOF.Services.NotesService(Constants.Entities.Equipment.GetNotes);
                ((WorkingSetV1)(dataManager.taskSession)).AddValue("equipmentNotesService", _notesService);
                // The event is routed to the base SectionControl_notesClickEvent handler, and the
                // delegate itself is stored under "equipmentOnLaunchDlgEvent", the agent's
                // OnLaunchDlgEvent name.
                this.notesClickEvent += new EventHandler<NotesAndAttachmentsOnLaunchDialogEventArgs>(SectionControl_notesClickEvent);
                ((WorkingSetV1)(dataManager.taskSession)).AddValue("equipmentOnLaunchDlgEvent", notesClickEvent);
                // Exactly one prefill column is chosen. With EQ installed it is the Equipment
                // code; otherwise it is Description, and the Equipment column is taken off the
                // grid.
                string[] columns = new string[1];
                if (ApplicationAccessor.IsApplicationInstalled("EQ"))
                {
                    columns[0] = Constants.FieldReportEquipment.Equipment;
                }
                else
                {
                    columns[0] = Constants.FieldReportEquipment.Description;
                    // The removed column object stays referenced by
                    // Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid, so the later Tag
                    // and DataSource assignments still run against it.
                    var column = this.equipmentGridDataBoundGrid.Columns[Constants.FieldReportEquipment.Equipment];
                    this.equipmentGridDataBoundGrid.Columns.Remove(column);
                }

                // The agent-info handler is subscribed before Activate, so it is in place by the
                // time the edit grid component activates and can supply help, the notes agent and
                // the settings names.
                this.editGridComponent.GridControl = this.equipmentGridDataBoundGrid;
                this.editGridComponent.RequestedInformationForAgents += new EventHandler<EditGridAgentInfoEventArgs>(this.equipmentEditGridComponent_RequestedInformationForAgents);
                this.editGridComponent.Activate(dataManager.taskSession);

                ((WorkingSetV1)(dataManager.taskSession)).SetValue(equipmentControlInitializationAgent.ControlContainer, this.Controls);
                ((WorkingSetV1)(dataManager.taskSession)).SetValue(equipmentControlInitializationAgent.ControlExtender, equipmentAgentControlExtender);
                this.equipmentControlInitializationAgent.Activate((WorkingSetV1)(dataManager.taskSession));

                Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.Tag = new ComboBoxExt1CustomProperties(true);
                InitializeLists();
                // Receives the single-column array chosen above for this section's table.
                dataManager.sectionPrefillService.SetPrefillColumns(Constants.FieldReportEquipment.TableName, columns);

                ButtonVisible = true;

                // Size column widths to fit the header names
                this.equipmentGridDataBoundGrid.BestFitColumns();


                // Base initialization runs last, after all grid, agent and list setup here has
                // completed.
                base.Initialize();
            }
            catch (Exception ex)
            {
                // The whole exception is traced, and the bare throw rethrows it with its original
                // stack trace.
                Trace.WriteLine(string.Format("Equipment section initialization failed: {0}", ex));
                throw;
            }
        }

        public override void Refresh()
        {
            // Before initialization only the base refresh runs, because the grid and its agents
            // are not set up yet.
            if (this.IsInitialized)
            {
                SetGridDataSource();
            }

            base.Refresh();
        }

        public override void SetGridDataSource()
        {
            // This relies on the base having bound a SortableDataView. The view then sorts the
            // RentingParty column with the company list comparer, which bears on how renting-party
            // rows are ordered.
            base.SetGridDataSource();
            (this.equipmentGridDataBoundGrid.DataSource as SortableDataView).SetComparer(Constants.FieldReportEquipment.RentingParty, ABListHelper.CompanyOnlyJCLProvider.Comparer);
        }

        /// <summary>
        /// This event is necessary to customize the behavior of the Edit Grid
        /// Agents.
        /// </summary>
        private void equipmentEditGridComponent_RequestedInformationForAgents(
            object sender, EditGridAgentInfoEventArgs e)
        {
            // Supplies the help, the notes agent and the agent customizations, then names the
            // settings buckets and the control and required column lists. FillLastColumn false
            // stops the last column from being stretched.
            Collection<IRequireRadGridView> GridAgentCollection =
                e.GridAgentCollection;


            this.SetupGridHelp(GridAgentCollection, equipmentGridHelp);


            this.AddNotesAndAttachmentsAgent(GridAgentCollection,
                                             equipmentGridViewNotesAndAttachmentsAgent);

            this.CustomizeAgents(GridAgentCollection);

            e.BucketName = "EquipmentDefaultGridSettings";
            e.StringFormatter = dataManager.formattingService;
            e.SettingsCoordinatorName = "EquipmentSettingsCoordinator";
            e.FillLastColumn = false;
            e.ControlColumnsName = "EquipmentControlColumns";
            e.RequiredColumnsName = "EquipmentRequiredColumns";
        }

        /// <summary>
        /// Fills each combo column's source. Called once from Initialize after the agents are
        /// activated.
        /// </summary>
        private void InitializeLists()
        {
            string errorMessage = "";
            // errorMessage is passed by reference to receive any message from loading the custom
            // list behind the Reading UOM column.
            DataTable readingUom = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetCustomList(Constants.FieldReportEquipment.ReadingUOMCustomListFieldCode, dataManager.formattingService, ref errorMessage);
            ((Telerik.WinControls.UI.GridViewComboBoxColumn)this.equipmentGridDataBoundGrid.Columns[Constants.FieldReportEquipment.ReadingUOM]).DataSource = readingUom;

            // A one-column table whose Description values serve as both DisplayMember and
            // ValueMember in the designer, so a cell stores the text "Owned" or "Rented" itself.
            DataTable OrDa = new DataTable();
            OrDa.Columns.Add("Description");
            OrDa.Rows.Add("Owned");
            OrDa.Rows.Add("Rented");

            ((Telerik.WinControls.UI.GridViewComboBoxColumn)this.equipmentGridDataBoundGrid.Columns[Constants.FieldReportEquipment.OwnershipOrRental]).DataSource = OrDa;


            // Rows come from the "Equipment,GetAllEquipment" command, and EQUIP is both value and
            // display.
            Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.DataSource = this.equipmentListDataProvider.GridDataSource;
            // The designer's ValueMember GMCTID and DisplayMember GMCTNAM mean the cell keeps the
            // company id while showing its name.
            RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.DataSource = ABListHelper.CompanyOnlyJCLProvider.GridDataSource;


            this.equipmentGridDataBoundGrid.CellBeginEdit += EquipmentGridDataBoundGrid_CellBeginEdit;
        }

        /// <summary>
        /// Acts only when the current column is a multi-column combo and the flag is still false.
        /// The first such edit sets the active editor's drop-down to auto-size to best fit.
        /// </summary>
        private void EquipmentGridDataBoundGrid_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // Check conditions to be verified.
            if (this.equipmentGridDataBoundGrid.CurrentColumn is GridViewMultiComboBoxColumn && this.isColumnAdded == false)
            {
                this.isColumnAdded = true;
                (this.equipmentGridDataBoundGrid.ActiveEditor as RadMultiColumnComboBoxElement).AutoSizeDropDownToBestFit = true;
            }
        }

        /// <summary>
        /// Both branches trace the column and row. A WinForms DataGridView sender gets the message
        /// as row and cell error text; any other sender gets a message box with the context and
        /// message.
        /// </summary>
        private void dataGridView_DataError(object sender, GridViewDataErrorEventArgs e)
        {
            System.Windows.Forms.DataGridView view = sender as System.Windows.Forms.DataGridView;
            if (view != null)
            {
                Trace.WriteLine(string.Format("DataError for col = {0}; row = {1}", e.ColumnIndex, e.RowIndex));
                view.Rows[e.RowIndex].ErrorText = e.Exception.Message;
                view.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
            }
            else
            {
                Trace.WriteLine(string.Format("DataError for col = {0}; row = {1}", e.ColumnIndex, e.RowIndex));
                System.Windows.Forms.MessageBox.Show(String.Format("Context: {0} message: {1}", e.Context, e.Exception.Message));
            }
        }

        #endregion

        #region Clean up any resources being used.

        /// <summary>
        /// Each owned object is disposed and nulled when present. The components container, which
        /// the list data provider was constructed with, is disposed last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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

                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        private IContainer components;
        private Telerik.WinControls.UI.RadGridView equipmentGridDataBoundGrid;
        private Telerik.WinControls.UI.GridViewTextBoxColumn Description_GridBoundColumn_for_equipmentGridDataBoundGrid;
        private Telerik.WinControls.UI.GridViewMultiComboBoxColumn Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid;
        /// <summary>
        /// The designer's decimal parts 99999 with scale 2 give active and idle hours a maximum of
        /// 999.99, and Reading's 9999999 with scale 2 gives 99999.99.
        /// </summary>
        private Telerik.WinControls.UI.GridViewDecimalColumn ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid;
        private Telerik.WinControls.UI.GridViewDecimalColumn IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid;
        private Telerik.WinControls.UI.GridViewDecimalColumn Reading_GridBoundColumn_for_equipmentGridDataBoundGrid;
        private Telerik.WinControls.UI.GridViewComboBoxColumn ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid;
        private Telerik.WinControls.UI.GridViewComboBoxColumn OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid;
        private Telerik.WinControls.UI.GridViewComboBoxColumn RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid;
        private AgentControlExtender equipmentAgentControlExtender;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent equipmentControlInitializationAgent;
        private GridViewNotesAndAttachmentsAgent equipmentGridViewNotesAndAttachmentsAgent;
        private Sage.Windows.Forms.CRE.Shared.ListDataProvider equipmentListDataProvider;
        private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent comboDropGridAgent1;
        private GridHelp equipmentGridHelp;
        private ColumnHelp descriptionColumnHelp;
        private ColumnHelp equipmentColumnHelp;
        private ColumnHelp activeHoursColumnHelp;
        private ColumnHelp idleHoursColumnHelp;
        private ColumnHelp readingColumnHelp;
        private ColumnHelp readingUOMColumnHelp;
        private ColumnHelp ownershipRentalColumnHelp;
        private ColumnHelp rentingPartyColumnHelp;
        private ColumnHelp custTextColumnHelp;
        private ColumnHelp customDateColumnHelp;
        private ColumnHelp custCheckColumnHelp;
        private ColumnHelp custNumColumnHelp;
        private ColumnHelp notesColumnHelp;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.equipmentGridDataBoundGrid = new Telerik.WinControls.UI.RadGridView();
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewMultiComboBoxColumn();
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewDecimalColumn();
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewDecimalColumn();
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewDecimalColumn();
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            this.equipmentControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.equipmentAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.equipmentGridViewNotesAndAttachmentsAgent = new Sage.LS1.NotesAndAttachments.GridViewNotesAndAttachmentsAgent();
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
            this.equipmentGridDataBoundGrid.AllowColumnReorder = true;
            this.equipmentGridDataBoundGrid.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.equipmentAgentControlExtender.SetColumnName(this.equipmentGridDataBoundGrid, null);
            this.equipmentGridDataBoundGrid.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            this.equipmentGridDataBoundGrid.AutoGenerateColumns = false;
            this.equipmentGridDataBoundGrid.DataError += new GridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.equipmentGridDataBoundGrid.Size = new System.Drawing.Size(286, 206);
            this.equipmentAgentControlExtender.SetSourceTableName(this.equipmentGridDataBoundGrid, null);
            this.equipmentGridDataBoundGrid.TabIndex = 2;
            this.equipmentAgentControlExtender.SetTableName(this.equipmentGridDataBoundGrid, null);
            this.equipmentGridDataBoundGrid.Text = "equipmentGridDataBoundGrid";
            this.equipmentGridDataBoundGrid.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.equipmentGridDataBoundGrid.AddNewRowPosition = SystemRowPosition.Bottom;
            this.equipmentGridDataBoundGrid.EnableCustomDrawing = true;
            this.equipmentGridDataBoundGrid.EnableGrouping = false;
            this.equipmentGridDataBoundGrid.SelectionMode = GridViewSelectionMode.CellSelect;
            this.equipmentGridDataBoundGrid.MultiSelect = true;
            // 
            // Description_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Description";
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQDESC";
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQDESC";
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.MaxLength = 50;
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.MinWidth = 100;
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(string);
            this.Description_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;

            // 
            // Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "%69I";
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQUIP";
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQUIP";
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(string);
            this.Equipment_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;

            // 
            // ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Active Hours";
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQAHRS";
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQAHRS";
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.DecimalPlaces = 2;
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(double);
            this.ActiveHours_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;
            // 
            // IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Idle Hours";
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQIHRS";
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQIHRS";
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.DecimalPlaces = 2;
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(double);
            this.IdleHours_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;
            // 
            // Reading_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Reading";
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQREAD";
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQREAD";
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(double);
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.DecimalPlaces = 2;
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            this.Reading_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;
            // 
            // ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Reading UOM";
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQRDUOM";
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQRDUOM";
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.DisplayMember = "Description";
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.ValueMember = "Description";
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(string);
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;
            this.ReadingUnitOfMeasure_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            // 
            // OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Ownership/Rental";
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQOR";
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQOR";
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.DisplayMember = "Description";
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.ValueMember = "Description";
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(string);
            this.OwnershipOrRental_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;
            // 
            // RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid
            // 
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.HeaderText = "Renting Party";
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.FieldName = "EQRENT";
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.Name = "EQRENT";
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.ValueMember = "GMCTID";
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.DisplayMember = "GMCTNAM";
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.WrapText = false;
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.DataType = typeof(string);
            this.RentingParty_GridBoundColumn_for_equipmentGridDataBoundGrid.AllowFiltering = false;
            // 
            // equipmentControlInitializationAgent
            // 
            this.equipmentControlInitializationAgent.ControlContainer = "ControlContainer";
            this.equipmentControlInitializationAgent.ControlExtender = "equipmentAgentControlExtender";
            this.equipmentControlInitializationAgent.InstanceName = "equipmentControlInitializationAgent";
            this.equipmentControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Database;
            // 
            // equipmentGridViewNotesAndAttachmentsAgent
            // 
            this.equipmentGridViewNotesAndAttachmentsAgent.AttachmentsService = "equipmentAttachmentsService";
            this.equipmentGridViewNotesAndAttachmentsAgent.InstanceName = "equipmentGridNotesAndAttachmentsAgent";
            this.equipmentGridViewNotesAndAttachmentsAgent.NotesService = "equipmentNotesService";
            this.equipmentGridViewNotesAndAttachmentsAgent.OnLaunchDlgEvent = "equipmentOnLaunchDlgEvent";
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
            this.descriptionColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.descriptionColumnHelp.MajorID = 2200;
            this.descriptionColumnHelp.MinorID = 301;
            // 
            // equipmentColumnHelp
            // 
            this.equipmentColumnHelp.ColumnName = "EQUIP";
            this.equipmentColumnHelp.HelpFile = "PJ.chm";
            this.equipmentColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_302";
            this.equipmentColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.equipmentColumnHelp.MajorID = 2200;
            this.equipmentColumnHelp.MinorID = 302;
            // 
            // activeHoursColumnHelp
            // 
            this.activeHoursColumnHelp.ColumnName = "EQAHRS";
            this.activeHoursColumnHelp.HelpFile = "PJ.chm";
            this.activeHoursColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_303";
            this.activeHoursColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.activeHoursColumnHelp.MajorID = 2200;
            this.activeHoursColumnHelp.MinorID = 303;
            // 
            // idleHoursColumnHelp
            // 
            this.idleHoursColumnHelp.ColumnName = "EQIHRS";
            this.idleHoursColumnHelp.HelpFile = "PJ.chm";
            this.idleHoursColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_304";
            this.idleHoursColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.idleHoursColumnHelp.MajorID = 2200;
            this.idleHoursColumnHelp.MinorID = 304;
            // 
            // readingColumnHelp
            // 
            this.readingColumnHelp.ColumnName = "EQREAD";
            this.readingColumnHelp.HelpFile = "PJ.chm";
            this.readingColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_305";
            this.readingColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.readingColumnHelp.MajorID = 2200;
            this.readingColumnHelp.MinorID = 305;
            // 
            // readingUOMColumnHelp
            // 
            this.readingUOMColumnHelp.ColumnName = "EQRDUOM";
            this.readingUOMColumnHelp.HelpFile = "PJ.chm";
            this.readingUOMColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_306";
            this.readingUOMColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.readingUOMColumnHelp.MajorID = 2200;
            this.readingUOMColumnHelp.MinorID = 306;
            // 
            // ownershipRentalColumnHelp
            // 
            this.ownershipRentalColumnHelp.ColumnName = "EQOR";
            this.ownershipRentalColumnHelp.HelpFile = "PJ.chm";
            this.ownershipRentalColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_307";
            this.ownershipRentalColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.ownershipRentalColumnHelp.MajorID = 2200;
            this.ownershipRentalColumnHelp.MinorID = 307;
            // 
            // rentingPartyColumnHelp
            // 
            this.rentingPartyColumnHelp.ColumnName = "EQRENT";
            this.rentingPartyColumnHelp.HelpFile = "PJ.chm";
            this.rentingPartyColumnHelp.HelpPage = "/field_reports/Equipment_tab.htm#2200_308";
            this.rentingPartyColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.rentingPartyColumnHelp.MajorID = 2200;
            this.rentingPartyColumnHelp.MinorID = 308;
            // 
            // custTextColumnHelp
            // 
            this.custTextColumnHelp.ColumnName = "EQCUST1";
            this.custTextColumnHelp.HelpFile = "PJ.chm";
            this.custTextColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custTextColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.custTextColumnHelp.MajorID = 2200;
            this.custTextColumnHelp.MinorID = 0;
            // 
            // customDateColumnHelp
            // 
            this.customDateColumnHelp.ColumnName = "EQCUST2";
            this.customDateColumnHelp.HelpFile = "PJ.chm";
            this.customDateColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.customDateColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.customDateColumnHelp.MajorID = 2200;
            this.customDateColumnHelp.MinorID = 0;
            // 
            // custCheckColumnHelp
            // 
            this.custCheckColumnHelp.ColumnName = "EQCUST3";
            this.custCheckColumnHelp.HelpFile = "PJ.chm";
            this.custCheckColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custCheckColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.custCheckColumnHelp.MajorID = 2200;
            this.custCheckColumnHelp.MinorID = 0;
            // 
            // custNumColumnHelp
            // 
            this.custNumColumnHelp.ColumnName = "EQCUST4";
            this.custNumColumnHelp.HelpFile = "PJ.chm";
            this.custNumColumnHelp.HelpPage = "/field_reports/Custom_Text_Date_Checkbox_or_Number.htm";
            this.custNumColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.custNumColumnHelp.MajorID = 2200;
            this.custNumColumnHelp.MinorID = 0;
            // 
            // notesColumnHelp
            // 
            this.notesColumnHelp.ColumnName = "Notes";
            this.notesColumnHelp.HelpFile = "PJ.chm";
            this.notesColumnHelp.HelpPage = "/field_reports/Notes.htm";
            this.notesColumnHelp.HelpType = Sage.Windows.Forms.AOF.ColumnHelpType.Topic;
            this.notesColumnHelp.MajorID = 2200;
            this.notesColumnHelp.MinorID = 0;
            // 
            // EquipmentSectionControlNew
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

        /// <summary>
        /// Explicit ISectionControl implementation that hands back this control's own child
        /// collection.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection ISectionControl.Controls
        {
            get { return this.Controls; }
        }
    }
}
