/*
 * Collects the archive criteria for leases on one wizard page. The criteria are an optional cutoff
 * on the actual lease end date or move-out date, plus a set of properties chosen in a multi-select
 * grid bound to the criteria object's property table. The shared pmArchiveLeaseMoveDataCriteria is
 * read from the working set under "IMoveData", and the page treats it as its committed state. When
 * the wizard moves forward, _ValidatePage checks the input, builds an LPROP filter and decides
 * whether lease data must be refreshed. Only after that does _UpdateCriteriaObject copy the
 * controls into the criteria and the page snapshot its selections. Moving backward skips every
 * check.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Sage.Business.CRE;
using Sage.Business.CRE.PropertyManagement;
using Sage.Business.CRE.PropertyManagement.ArchiveLeases;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CompositeControls ;
using Syncfusion.Windows.Forms.Tools;
using ASGS = Syncfusion.Windows.Forms.Grid;
using MessageBox = System.Windows.Forms.MessageBox;
using Sage.AOF;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.CRE.PropertyManagement.ArchiveLeases {
    /// <summary>
    /// Cutoff date page of the Archive Leases Wizard.
    /// </summary>
    public class pmCutoffDtPropSelectPageUIElement : Sage.Windows.Forms.UIElementsBase {
        #region Private Member Variables

        private Sage.Business.CRE.PropertyManagement.PMBusinessResources _pmStringResource = null;
        private Sage.Business.CRE.PropertyManagement.ArchiveLeases.pmArchiveLeaseMoveDataCriteria _pmMoveDataCriteria = null;
        /// <summary>
        /// Filter expression over the lease table, such as "LPROP = 'A' OR LPROP = 'B'". It is
        /// empty when every grid row or no row is selected, and it is rebuilt on each forward
        /// validation.
        /// </summary>
        private string _propertyFilterForLeaseTable = string.Empty ;
        /// <summary>
        /// Count of selected grid rows from the last validation. Zero makes validation fail.
        /// </summary>
        private int _numPropsSelected ;
        /// <summary>
        /// Whether the lease end picker was blank at the last successful forward move. A Cancel in
        /// _ValidatePage uses it to blank the picker again after restoring its Value.
        /// </summary>
        private bool _leaseEndIsNull = true ;
        private bool _moveOutIsNull = true ;
        /// <summary>
        /// Rows selected at the last validation. After a successful forward move they are copied
        /// into _savedSelectedRows so that a Cancel can restore them.
        /// </summary>
        private List<int> _selectedRows;
        private List<int> _savedSelectedRows ;
        /// <summary>
        /// Set by PreviewKeyDown when Down arrives on the lease end radio button. KeyDown acts only
        /// while it is set.
        /// </summary>
        private bool _setDownArrowFocusForRadioButton = false ;

        private CheckBox _useDateCriteriaCheckBox;
        private RadioButton _useLeaseEndRadioButton;
        private RadioButton _useMoveOutRadioButton;
        private DateTimePickerExt2 _leaseEndDatePickerExt2;
        private DateTimePickerExt2 _moveOutDatePickerExt2;
        private Label _propertyTableInstructionalLabel;
        private Label _selectLabel;
        private LinkLabel _selectAllLinkLabel;
        private LinkLabel _selectNoneLinkLabel;
        private SelectionGridComponent _propertySelectionGridComponent;
        private ASGS.GridDataBoundGrid _propertySelectionDataBoundGrid;
        private ASGS.GridBoundColumn PROP_GridBoundColumn_for__propertySelectionDataBoundGrid;
        private ASGS.GridBoundColumn PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid;
        private ASGS.GridBoundColumn PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid;
        private ASGS.GridBoundColumn POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid;
        private System.ComponentModel.IContainer components;

        #endregion Private Member Variables


        #region Constructor
        public pmCutoffDtPropSelectPageUIElement(object workingSet) : base(workingSet) {
            //Init the main component
            this.InitializeComponent();
            
            //Load up string resources
            _pmStringResource = (PMBusinessResources)((WorkingSetV1)base.WorkingSetReference()).GetValue("PMResources");
            // The same criteria object is fetched again in OnElementActivate, so each activation
            // works on whatever object the working set holds at that time.
            _pmMoveDataCriteria = (pmArchiveLeaseMoveDataCriteria)((WorkingSetV1)base.WorkingSetReference()).GetValue("IMoveData");
            _useDateCriteriaCheckBox.Text = _pmStringResource.ReplaceTSFieldCodesWithBrackets(_useDateCriteriaCheckBox.Text);
            _useLeaseEndRadioButton.Text = _pmStringResource.ReplaceTSFieldCodesWithBrackets(_useLeaseEndRadioButton.Text);
            _propertyTableInstructionalLabel.Text = _pmStringResource.ReplaceTSFieldCodesWithBrackets(_propertyTableInstructionalLabel.Text);
            this.Description = _pmStringResource.GetPMString("PM_ArchiveLeases_PROP_SELECTION_PAGE_DESCRIPTION");

            // Value is assigned before IsNullDate, so the picker shows blank while still holding
            // today's date. _UpdateCriteriaObject copies that date even when the picker is blank.
            _leaseEndDatePickerExt2.Value = DateTime.Now;
            _leaseEndDatePickerExt2.IsNullDate = true ;

            _moveOutDatePickerExt2.Value = DateTime.Now;
            _moveOutDatePickerExt2.IsNullDate = true ;

            // Syncs the pickers' enabled state with the check box and radio buttons, which all
            // start unchecked or disabled from InitializeComponent.
            this._SetDateFieldsState();

            // Both key handlers together let Down move focus from the lease end radio button to
            // the move-out radio button.
            this._useLeaseEndRadioButton.PreviewKeyDown += new PreviewKeyDownEventHandler(UseLeaseEndRadioButton_PreviewKeyDown);
            this._useLeaseEndRadioButton.KeyDown += new KeyEventHandler(UseLeaseEndRadioButton_KeyDown);

            try {
                this._propertySelectionGridComponent.RequestedInformationForAgents +=
                    new EventHandler<SelectionGridAgentInfoEventArgs>(_propertySelectionGridComponent_RequestedInformationForAgents);

                this._propertySelectionGridComponent.NextControlInTabOrder +=
                       new EventHandler<NextControlInTabOrderEventArgs>(_propertySelectionGridComponent_NextControlInTabOrder);

                _propertySelectionDataBoundGrid.DataSource = _pmMoveDataCriteria.PropertyNameGLPrefixOpBankDataTable;
                
                _propertySelectionGridComponent.Activate(new TaskSession());

            } catch (Exception Ex) {
                // Shows the exception message and, if there is one, the inner exception message.
                // Construction then goes on, so the page can open with an unbound or inactive
                // grid.
                String exMsg = "Exception:" + "\n" + Ex.Message + "\n\n" + (Ex.InnerException != null ? Ex.InnerException.Message : string.Empty);
                MessageBox.Show(exMsg);
            }
            //Select all rows in the property selection grid
            GridUtility.SelectAllRows(_propertySelectionDataBoundGrid);
            // Commits the initial control state to the criteria object. _ValidatePage has not run
            // yet, so PropertyFilter is empty and NumProperties is zero even though every row is
            // selected.
            _UpdateCriteriaObject();
        }

        /// <summary>
        /// See if it is time to release the managed resources for this element. In this case we need to dispose of our
        /// form and control members. Derived classes should override this and release their member resources at the 
        /// appropriate time. They should also call the base class when overriding this function.
        /// </summary>
        /// <param name="disposing">TRUE if managed resources should be released.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Let's free up the components
                if (components != null) {
                    components.Dispose();
                }
            }
            // Call the base class
            base.Dispose(disposing);
        }

        #endregion Constructor

        /// <summary>
        /// Creates and lays out the controls. The radio buttons and pickers start disabled, with
        /// lease end checked, and the selection component is attached to the property grid.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            _useDateCriteriaCheckBox = new CheckBox();
            _useLeaseEndRadioButton = new RadioButton();
            _leaseEndDatePickerExt2 = new DateTimePickerExt2();
            _moveOutDatePickerExt2 = new DateTimePickerExt2();
            _useMoveOutRadioButton = new RadioButton();
            _propertyTableInstructionalLabel = new Label();
            _selectLabel = new Label();
            _selectAllLinkLabel = new LinkLabel();
            _selectNoneLinkLabel = new LinkLabel();
            _propertySelectionDataBoundGrid = new ASGS.GridDataBoundGrid();
            PROP_GridBoundColumn_for__propertySelectionDataBoundGrid = new ASGS.GridBoundColumn();
            PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid = new ASGS.GridBoundColumn();
            PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid = new ASGS.GridBoundColumn();
            POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid = new ASGS.GridBoundColumn();
            this._propertySelectionGridComponent = new SelectionGridComponent(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._leaseEndDatePickerExt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._leaseEndDatePickerExt2.Calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._moveOutDatePickerExt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._moveOutDatePickerExt2.Calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._propertySelectionDataBoundGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // _useDateCriteriaCheckBox
            // 
            this._useDateCriteriaCheckBox.FlatStyle = FlatStyle.System;
            this._useDateCriteriaCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._useDateCriteriaCheckBox.Location = new System.Drawing.Point(6, 0);
            this._useDateCriteriaCheckBox.Name = "_useDateCriteriaCheckBox";
            this._useDateCriteriaCheckBox.Size = new System.Drawing.Size(395, 24);
            this._useDateCriteriaCheckBox.TabIndex = 0;
            this._useDateCriteriaCheckBox.Text = "Archive [403P] that match the following cutoff date criteria:";
            this._useDateCriteriaCheckBox.UseVisualStyleBackColor = true;
            this._useDateCriteriaCheckBox.CheckedChanged += new EventHandler(_useDateCriteriaCheckBox_CheckedChanged);
            // 
            // _useLeaseEndRadioButton
            // 
            this._useLeaseEndRadioButton.AutoSize = true;
            this._useLeaseEndRadioButton.Checked = true;
            this._useLeaseEndRadioButton.Enabled = false;
            this._useLeaseEndRadioButton.FlatStyle = FlatStyle.System;
            this._useLeaseEndRadioButton.Location = new System.Drawing.Point(32, 27);
            this._useLeaseEndRadioButton.Name = "_useLeaseEndRadioButton";
            this._useLeaseEndRadioButton.Size = new System.Drawing.Size(202, 18);
            this._useLeaseEndRadioButton.TabIndex = 1;
            this._useLeaseEndRadioButton.TabStop = true;
            this._useLeaseEndRadioButton.Text = "Actual [403I] End Date on or before:";
            this._useLeaseEndRadioButton.UseVisualStyleBackColor = true;
            this._useLeaseEndRadioButton.CheckedChanged += new EventHandler(_useLeaseEndRadioButton_CheckedChanged);
            // 
            // _leaseEndDatePickerExt2
            // 

            this._leaseEndDatePickerExt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this._leaseEndDatePickerExt2.Calendar.AllowMultipleSelection = false;
            this._leaseEndDatePickerExt2.Calendar.Culture = new System.Globalization.CultureInfo("en-US");
            this._leaseEndDatePickerExt2.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 7F);
            this._leaseEndDatePickerExt2.Calendar.DaysFont = new System.Drawing.Font("Tahoma", 7F);
            this._leaseEndDatePickerExt2.Calendar.DaysHeaderInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(238))))));
            this._leaseEndDatePickerExt2.Calendar.Dock = DockStyle.Fill;
            this._leaseEndDatePickerExt2.Calendar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._leaseEndDatePickerExt2.Calendar.ForeColor = System.Drawing.SystemColors.ControlText;
            this._leaseEndDatePickerExt2.Calendar.HeaderStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this._leaseEndDatePickerExt2.Calendar.HeadForeColor = System.Drawing.SystemColors.ControlText;
            this._leaseEndDatePickerExt2.Calendar.Location = new System.Drawing.Point(0, 0);
            this._leaseEndDatePickerExt2.Calendar.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this._leaseEndDatePickerExt2.Calendar.Name = "monthCalendar";
            this._leaseEndDatePickerExt2.Calendar.NoneButton.Location = new System.Drawing.Point(103, 0);
            this._leaseEndDatePickerExt2.Calendar.ScrollButtonSize = new System.Drawing.Size(15, 15);
            this._leaseEndDatePickerExt2.Calendar.SelectedDates = new DateTime[] {
        new System.DateTime(1753, 1, 1, 0, 0, 0, 0)};
            this._leaseEndDatePickerExt2.Calendar.Size = new System.Drawing.Size(175, 174);
            this._leaseEndDatePickerExt2.Calendar.SizeToFit = true;
            this._leaseEndDatePickerExt2.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
            this._leaseEndDatePickerExt2.Calendar.TabIndex = 0;
            this._leaseEndDatePickerExt2.Calendar.TodayButton.Location = new System.Drawing.Point(0, 0);
            this._leaseEndDatePickerExt2.Calendar.TodayButton.Size = new System.Drawing.Size(103, 20);
            this._leaseEndDatePickerExt2.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
            this._leaseEndDatePickerExt2.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
            this._leaseEndDatePickerExt2.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F);
            this._leaseEndDatePickerExt2.CalendarSize = new System.Drawing.Size(176, 176);
            this._leaseEndDatePickerExt2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this._leaseEndDatePickerExt2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this._leaseEndDatePickerExt2.Culture = new System.Globalization.CultureInfo("en-US");
            this._leaseEndDatePickerExt2.DigitYear = 2000;
            this._leaseEndDatePickerExt2.DropDownImage = null;
            this._leaseEndDatePickerExt2.Enabled = false;
            this._leaseEndDatePickerExt2.Format = DateTimePickerFormat.Short;
            this._leaseEndDatePickerExt2.IsNullDate = true;
            this._leaseEndDatePickerExt2.Location = new System.Drawing.Point(245, 25);
            this._leaseEndDatePickerExt2.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this._leaseEndDatePickerExt2.MinValue = new System.DateTime(((long)(0)));
            this._leaseEndDatePickerExt2.Name = "_leaseEndDatePickerExt2";
            this._leaseEndDatePickerExt2.NullModeKeyReset = Syncfusion.Windows.Forms.Tools.NullModeKeyReset.FirstDigit;
            this._leaseEndDatePickerExt2.NullString = " ";
            this._leaseEndDatePickerExt2.ShowCheckBox = false;
            this._leaseEndDatePickerExt2.Size = new System.Drawing.Size(88, 20);
            this._leaseEndDatePickerExt2.TabForwarding = true;
            this._leaseEndDatePickerExt2.TabIndex = 2;
            this._leaseEndDatePickerExt2.UseCurrentCulture = true;
            this._leaseEndDatePickerExt2.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // _moveOutDatePickerExt2
            // 

            this._moveOutDatePickerExt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this._moveOutDatePickerExt2.Calendar.AllowMultipleSelection = false;
            this._moveOutDatePickerExt2.Calendar.Culture = new System.Globalization.CultureInfo("en-US");
            this._moveOutDatePickerExt2.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 7F);
            this._moveOutDatePickerExt2.Calendar.DaysFont = new System.Drawing.Font("Tahoma", 7F);
            this._moveOutDatePickerExt2.Calendar.DaysHeaderInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(238))))));
            this._moveOutDatePickerExt2.Calendar.Dock = DockStyle.Fill;
            this._moveOutDatePickerExt2.Calendar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._moveOutDatePickerExt2.Calendar.ForeColor = System.Drawing.SystemColors.ControlText;
            this._moveOutDatePickerExt2.Calendar.HeaderStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this._moveOutDatePickerExt2.Calendar.HeadForeColor = System.Drawing.SystemColors.ControlText;
            this._moveOutDatePickerExt2.Calendar.Location = new System.Drawing.Point(0, 0);
            this._moveOutDatePickerExt2.Calendar.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this._moveOutDatePickerExt2.Calendar.Name = "monthCalendar";
            this._moveOutDatePickerExt2.Calendar.NoneButton.Location = new System.Drawing.Point(103, 0);
            this._moveOutDatePickerExt2.Calendar.ScrollButtonSize = new System.Drawing.Size(15, 15);
            this._moveOutDatePickerExt2.Calendar.SelectedDates = new DateTime[] {
        new System.DateTime(1753, 1, 1, 0, 0, 0, 0)};
            this._moveOutDatePickerExt2.Calendar.Size = new System.Drawing.Size(175, 174);
            this._moveOutDatePickerExt2.Calendar.SizeToFit = true;
            this._moveOutDatePickerExt2.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
            this._moveOutDatePickerExt2.Calendar.TabIndex = 0;
            this._moveOutDatePickerExt2.Calendar.TodayButton.Location = new System.Drawing.Point(0, 0);
            this._moveOutDatePickerExt2.Calendar.TodayButton.Size = new System.Drawing.Size(103, 20);
            this._moveOutDatePickerExt2.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
            this._moveOutDatePickerExt2.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
            this._moveOutDatePickerExt2.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F);
            this._moveOutDatePickerExt2.CalendarSize = new System.Drawing.Size(176, 176);
            this._moveOutDatePickerExt2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this._moveOutDatePickerExt2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this._moveOutDatePickerExt2.Culture = new System.Globalization.CultureInfo("en-US");
            this._moveOutDatePickerExt2.DigitYear = 2000;
            this._moveOutDatePickerExt2.DropDownImage = null;
            this._moveOutDatePickerExt2.Enabled = false;
            this._moveOutDatePickerExt2.Format = DateTimePickerFormat.Short;
            this._moveOutDatePickerExt2.IsNullDate = true;
            this._moveOutDatePickerExt2.Location = new System.Drawing.Point(246, 50);
            this._moveOutDatePickerExt2.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this._moveOutDatePickerExt2.MinValue = new System.DateTime(((long)(0)));
            this._moveOutDatePickerExt2.Name = "_moveOutDatePickerExt2";
            this._moveOutDatePickerExt2.NullModeKeyReset = Syncfusion.Windows.Forms.Tools.NullModeKeyReset.FirstDigit;
            this._moveOutDatePickerExt2.NullString = " ";
            this._moveOutDatePickerExt2.ShowCheckBox = false;
            this._moveOutDatePickerExt2.Size = new System.Drawing.Size(88, 20);
            this._moveOutDatePickerExt2.TabForwarding = true;
            this._moveOutDatePickerExt2.TabIndex = 4;
            this._moveOutDatePickerExt2.UseCurrentCulture = true;
            this._moveOutDatePickerExt2.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // _useMoveOutRadioButton
            // 
            this._useMoveOutRadioButton.AutoSize = true;
            this._useMoveOutRadioButton.Enabled = false;
            this._useMoveOutRadioButton.FlatStyle = FlatStyle.System;
            this._useMoveOutRadioButton.Location = new System.Drawing.Point(33, 52);
            this._useMoveOutRadioButton.Name = "_useMoveOutRadioButton";
            this._useMoveOutRadioButton.Size = new System.Drawing.Size(200, 18);
            this._useMoveOutRadioButton.TabIndex = 3;
            this._useMoveOutRadioButton.Text = "Actual Move Out Date on or before:";
            this._useMoveOutRadioButton.UseVisualStyleBackColor = true;
            this._useMoveOutRadioButton.CheckedChanged += new EventHandler(_useMoveOutRadioButton_CheckedChanged);
            // 
            // _propertyTableInstructionalLabel
            // 
            this._propertyTableInstructionalLabel.AutoSize = true;
            this._propertyTableInstructionalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._propertyTableInstructionalLabel.Location = new System.Drawing.Point(3, 96);
            this._propertyTableInstructionalLabel.Name = "_propertyTableInstructionalLabel";
            this._propertyTableInstructionalLabel.Size = new System.Drawing.Size(304, 13);
            this._propertyTableInstructionalLabel.TabIndex = 5;
            this._propertyTableInstructionalLabel.Text = "Archive [403P] associated with the following [400P]:";
            // 
            // _selectLabel
            // 
            this._selectLabel.AutoSize = true;
            this._selectLabel.Location = new System.Drawing.Point(3, 116);
            this._selectLabel.Name = "_selectLabel";
            this._selectLabel.Size = new System.Drawing.Size(40, 13);
            this._selectLabel.TabIndex = 6;
            this._selectLabel.Text = "Select:";
            // 
            // _selectAllLinkLabel
            // 
            this._selectAllLinkLabel.AutoSize = true;
            this._selectAllLinkLabel.Location = new System.Drawing.Point(49, 116);
            this._selectAllLinkLabel.Name = "_selectAllLinkLabel";
            this._selectAllLinkLabel.Size = new System.Drawing.Size(21, 13);
            this._selectAllLinkLabel.TabIndex = 7;
            this._selectAllLinkLabel.TabStop = true;
            this._selectAllLinkLabel.Text = "&All,";
            this._selectAllLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(_selectAllLinkLabel_LinkClicked);
            // 
            // _selectNoneLinkLabel
            // 
            this._selectNoneLinkLabel.AutoSize = true;
            this._selectNoneLinkLabel.Location = new System.Drawing.Point(76, 116);
            this._selectNoneLinkLabel.Name = "_selectNoneLinkLabel";
            this._selectNoneLinkLabel.Size = new System.Drawing.Size(33, 13);
            this._selectNoneLinkLabel.TabIndex = 8;
            this._selectNoneLinkLabel.TabStop = true;
            this._selectNoneLinkLabel.Text = "&None";
            this._selectNoneLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(_selectNoneLinkLabel_LinkClicked);
            // 
            // _propertySelectionDataBoundGrid
            // 
            this._propertySelectionDataBoundGrid.AllowDragSelectedCols = true;
            this._propertySelectionDataBoundGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._propertySelectionDataBoundGrid.DefaultColWidth = 120;
            this._propertySelectionDataBoundGrid.GridBoundColumns.AddRange(new ASGS.GridBoundColumn[] {
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid,
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid,
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid,
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid});
            this._propertySelectionDataBoundGrid.Location = new System.Drawing.Point(6, 132);
            this._propertySelectionDataBoundGrid.Name = "_propertySelectionDataBoundGrid";
            this._propertySelectionDataBoundGrid.OptimizeInsertRemoveCells = true;
            this._propertySelectionDataBoundGrid.ShowCurrentCellBorderBehavior = ASGS.GridShowCurrentCellBorder.GrayWhenLostFocus;
            this._propertySelectionDataBoundGrid.Size = new System.Drawing.Size(347, 148);
            this._propertySelectionDataBoundGrid.SmartSizeBox = false;
            this._propertySelectionDataBoundGrid.SortBehavior = ASGS.GridSortBehavior.SingleHeaderClick;
            this._propertySelectionDataBoundGrid.TabIndex = 9;
            this._propertySelectionDataBoundGrid.Text = "_propertySelectionDataBoundGrid";
            this._propertySelectionDataBoundGrid.UseListChangedEvent = true;
            // 
            // PROP_GridBoundColumn_for__propertySelectionDataBoundGrid
            // 
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid.HeaderText = "[400I]";
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid.MappingName = "PROP";
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.PROP_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid
            // 
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid.HeaderText = "Name";
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid.MappingName = "PNAME";
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.PNAME_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid
            // 
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid.HeaderText = "GL Prefix";
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid.MappingName = "PGLPFX";
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.PGLPFX_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid
            // 
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid.HeaderText = "Operating Bank Acct";
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid.MappingName = "POPBANK";
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.AutoSize = true;
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellType = "TextBox";
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.CellValueType = typeof(string);
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.StrictValueType = true;
            this.POPBANK_GridBoundColumn_for__propertySelectionDataBoundGrid.StyleInfo.WrapText = false;
            // 
            // _propertySelectionGridComponent
            // 
            this._propertySelectionGridComponent.GridControl = this._propertySelectionDataBoundGrid;
            this._propertySelectionGridComponent.TaskSession = null;
            // 
            // pmCutoffDtPropSelectPageUIElement
            // 
            this.Controls.Add(this._propertySelectionDataBoundGrid);
            this.Controls.Add(this._selectNoneLinkLabel);
            this.Controls.Add(this._selectAllLinkLabel);
            this.Controls.Add(this._selectLabel);
            this.Controls.Add(this._propertyTableInstructionalLabel);
            this.Controls.Add(this._moveOutDatePickerExt2);
            this.Controls.Add(this._useMoveOutRadioButton);
            this.Controls.Add(this._leaseEndDatePickerExt2);
            this.Controls.Add(this._useLeaseEndRadioButton);
            this.Controls.Add(this._useDateCriteriaCheckBox);
            this.Name = "pmCutoffDtPropSelectPageUIElement";
            this.Size = new System.Drawing.Size(487, 280);
            ((System.ComponentModel.ISupportInitialize)(this._leaseEndDatePickerExt2.Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._leaseEndDatePickerExt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._moveOutDatePickerExt2.Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._moveOutDatePickerExt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._propertySelectionDataBoundGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Private Methods

        /// <summary>
        /// Copies the page's controls and the computed filter and count into the shared criteria
        /// object. A null criteria object makes this a no-op. Pickers contribute their Value
        /// whether or not they show blank.
        /// </summary>
        private void _UpdateCriteriaObject() {
            if (_pmMoveDataCriteria != null) {
                _pmMoveDataCriteria.UseDateCriteria = _useDateCriteriaCheckBox.Checked;
                _pmMoveDataCriteria.UseLeaseEnd = _useLeaseEndRadioButton.Checked;
                _pmMoveDataCriteria.UseMoveOut = _useMoveOutRadioButton.Checked;

                _pmMoveDataCriteria.LeaseEndDate = _leaseEndDatePickerExt2.Value;
                _pmMoveDataCriteria.MoveOutDate = _moveOutDatePickerExt2.Value;

                _pmMoveDataCriteria.PropertyFilter = _propertyFilterForLeaseTable;
                _pmMoveDataCriteria.NumProperties = _numPropsSelected;
            }
        }

        /// <summary>
        /// Returns false if the page must stay open. The date rules apply only when the date check
        /// box is checked, and a blank picker is rejected only for the radio button that is chosen.
        /// A false return can also come from an empty selection, an inaccessible lease file or a
        /// Cancel on the warning.
        /// </summary>
        private bool _ValidatePage() {
            if (_useDateCriteriaCheckBox.Checked) {
                if (_useLeaseEndRadioButton.Checked && _leaseEndDatePickerExt2.IsNullDate) {
                    MessageBox.Show(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_LEASE_END_DATE_CANNOT_BE_BLANK"), _pmStringResource.GetPMString("PM_ArchiveLeases_TASK_NAME"), MessageBoxButtons.OK);
                    _leaseEndDatePickerExt2.Focus();
                    return false;
                }
                else if (_useMoveOutRadioButton.Checked && _moveOutDatePickerExt2.IsNullDate) {
                    MessageBox.Show(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_MOVE_OUT_DATE_CANNOT_BE_BLANK"), _pmStringResource.GetPMString("PM_ArchiveLeases_TASK_NAME"), MessageBoxButtons.OK);
                    _moveOutDatePickerExt2.Focus();
                    return false;
                }
            }

            // The count and filter are reset before the grid is read, so a null grid or a null row
            // list leaves zero selected and fails the check below.
            _numPropsSelected = 0 ;
            string propertyFilterTemplate = "LPROP = '{0}'";
            _propertyFilterForLeaseTable = string.Empty ;

            if (_propertySelectionDataBoundGrid != null) {
                _selectedRows = GridUtility.GetSelectedRows(_propertySelectionDataBoundGrid);
                if (_selectedRows != null) {
                    _numPropsSelected = _selectedRows.Count;
                    int numPropertiesInGrid = _pmMoveDataCriteria.PropertyNameGLPrefixOpBankDataTable.Rows.Count;

                    // A filter is built only for a partial selection. For example, with 5 rows in
                    // the table, selecting the rows for A and B gives "LPROP = 'A' OR LPROP =
                    // 'B'". Selecting all 5 leaves the filter empty with a count of 5.
                    if ((_numPropsSelected != numPropertiesInGrid) && (_numPropsSelected != 0)) {
                        int propFilterCount = 0;

                        for (int iSelectedRowIndex = 0; iSelectedRowIndex < _selectedRows.Count; iSelectedRowIndex++) {
                            propFilterCount++;
                            DataRow propertyInfo = GridUtility.GetDataRowFromRowIndex(_propertySelectionDataBoundGrid, _selectedRows[iSelectedRowIndex]);
                            string propertyID = propertyInfo["PROP"].ToString();

                            //check to see if the prop has single quote in it. If so, you have to delimit it with another single quote
                            // LPROP = 'AZ'MAIL'
                            if (propertyID.Contains("'"))
                            {
                                // Doubles each quote so the value stays one literal, for example
                                // AZ'MAIL becomes LPROP = 'AZ''MAIL'.
                                propertyID = propertyID.Replace("'", "''");
                            }

                            // The first term has no " OR " prefix. Later terms are appended with
                            // it.
                            if (propFilterCount == 1) {
                                _propertyFilterForLeaseTable = string.Format(propertyFilterTemplate, propertyID);
                            }
                            else {
                                _propertyFilterForLeaseTable = _propertyFilterForLeaseTable + " OR " + string.Format(propertyFilterTemplate, propertyID);
                            }
                        }
                    }
                }
            }

            if (_numPropsSelected == 0) {
                MessageBox.Show(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_AT_LEAST_ONE_PROPERTY_MUST_BE_SELECTED"), _pmStringResource.GetPMString("PM_ArchiveLeases_TASK_NAME"), MessageBoxButtons.OK);
                if (_propertySelectionDataBoundGrid != null)
                    _propertySelectionDataBoundGrid.Focus();
                return false;
            }

            // Compares the new input with the criteria object's last committed values. Dates count
            // only for the radio button that is checked. For example, changing only the move-out
            // date while lease end is chosen does not trigger a refresh.
            bool refreshDependentData = (_pmMoveDataCriteria.UseDateCriteria != _useDateCriteriaCheckBox.Checked) || (_pmMoveDataCriteria.PropertyFilter != _propertyFilterForLeaseTable);
            if (refreshDependentData == false && _useDateCriteriaCheckBox.Checked) {
                refreshDependentData = (_pmMoveDataCriteria.UseLeaseEnd != _useLeaseEndRadioButton.Checked) || (_pmMoveDataCriteria.UseMoveOut != _useMoveOutRadioButton.Checked);

                if (refreshDependentData == false && _useLeaseEndRadioButton.Checked) {
                    refreshDependentData = _pmMoveDataCriteria.LeaseEndDate != _leaseEndDatePickerExt2.Value;
                }

                if (refreshDependentData == false && _useMoveOutRadioButton.Checked) {
                    refreshDependentData = _pmMoveDataCriteria.MoveOutDate != _moveOutDatePickerExt2.Value;
                }
            }

            //Determine whether the lease file is accessible
            DataFileAccessibilityChecker dataFileAccessChecker = null ;
            // The accessibility checker is optional. Without it, the lease file check is skipped.
            if (((WorkingSetV1)this.WorkingSetReference()).Contains("PMDataAccessibilityChecker")) {
                dataFileAccessChecker = (DataFileAccessibilityChecker)((WorkingSetV1)this.WorkingSetReference()).GetValue("PMDataAccessibilityChecker");
            }

            // The default lease file name is used unless the client data table supplies
            // "PMLCurrentFileName".
            string leaseFileName = "lease.pml" ;
            if (((WorkingSetV1)this.WorkingSetReference()).Contains("ClientDataHashTable")) {
                Hashtable clientDataHashTable = (Hashtable)((WorkingSetV1)this.WorkingSetReference()).GetValue("ClientDataHashTable");
                if (clientDataHashTable.ContainsKey("PMLCurrentFileName")) {
                    leaseFileName = clientDataHashTable["PMLCurrentFileName"].ToString();
                }
            }

            // This check runs before the lose-selections warning, so an inaccessible file stops
            // the page without any prompt.
            if (dataFileAccessChecker != null && !dataFileAccessChecker.EnsureSingleFileAccessibility(leaseFileName)) {
                return false;
            }

            if (refreshDependentData) {
                // The warning appears only when the criteria changed and leases were already
                // selected. If nothing changed or no leases were chosen, the page moves on without
                // asking.
                if (_pmMoveDataCriteria.LeasesHaveBeenSelected) {
                    DialogResult midnightRefreshWarningResult = MessageBox.Show(_pmStringResource.GetPMString("PM_ArchiveLeases_WARNING_LOSE_LEASE_SELECTIONS"), _pmStringResource.GetPMString("PM_ArchiveLeases_TASK_NAME"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    // Cancel puts the controls back to the committed criteria and the saved grid
                    // rows, and keeps the wizard on this page.
                    if (DialogResult.Cancel == midnightRefreshWarningResult) {
                        _useDateCriteriaCheckBox.Checked = _pmMoveDataCriteria.UseDateCriteria;
                        _useLeaseEndRadioButton.Checked = _pmMoveDataCriteria.UseLeaseEnd;
                        _useMoveOutRadioButton.Checked = _pmMoveDataCriteria.UseMoveOut;

                        _leaseEndDatePickerExt2.Value = _pmMoveDataCriteria.LeaseEndDate;
                        // IsNullDate is set after Value is restored, so a picker that was blank at
                        // the last forward move shows blank again.
                        if (_leaseEndIsNull)
                            _leaseEndDatePickerExt2.IsNullDate = true;

                        _moveOutDatePickerExt2.Value = _pmMoveDataCriteria.MoveOutDate;
                        if (_moveOutIsNull)
                            _moveOutDatePickerExt2.IsNullDate = true;

                        _propertyFilterForLeaseTable = _pmMoveDataCriteria.PropertyFilter;

                        // Clears the grid first so that only the saved rows end up selected.
                        GridUtility.UnselectAllRows(_propertySelectionDataBoundGrid);
                        GridUtility.SelectMultipleRows(_propertySelectionDataBoundGrid, _savedSelectedRows);

                        refreshDependentData = false ;
                        return false;
                    }
                }
            }

            // Tells later steps whether lease data must be reloaded. This value is written only on
            // the success path.
            _pmMoveDataCriteria.RefreshLeaseData = refreshDependentData;

            return true;
        }

        /// <summary>
        /// When the date check box is checked, each picker is enabled only if its radio button is
        /// checked. The calendar's None button is disabled so the user cannot blank the date from
        /// the dropdown. When the check box is unchecked, both pickers are disabled.
        /// </summary>
        private void _SetDateFieldsState() {
            if (_useDateCriteriaCheckBox.Checked) {
                _leaseEndDatePickerExt2.Enabled = _useLeaseEndRadioButton.Checked;
                _leaseEndDatePickerExt2.Calendar.NoneButton.Enabled = false;

                _moveOutDatePickerExt2.Enabled = _useMoveOutRadioButton.Checked;
                _moveOutDatePickerExt2.Calendar.NoneButton.Enabled = false;
            }
            else {
                _leaseEndDatePickerExt2.Enabled = false;
                _moveOutDatePickerExt2.Enabled = false;
            }
        }

        #endregion Private Methods


        #region Overrides
        /// <summary>
        /// Someone wants us to go active. We need to call the base class to describe ourselves to the host.
        /// </summary>
        /// <returns></returns>
        public override bool OnElementActivate() {
            // Re-reads the criteria object each time the page becomes active, before the base
            // class describes the page to the host.
            _pmMoveDataCriteria = (pmArchiveLeaseMoveDataCriteria)((WorkingSetV1)this.WorkingSetReference()).GetValue("IMoveData");
            return base.OnElementActivate();
        }

        /// <summary>
        /// Someone asked us to deactivate. 
        /// </summary>
        public override bool OnElementDeactivate(ElementDeactivationDirection eDirection) {
            // Only forward moves validate. Backward and other directions go straight to the base
            // class without committing.
            if (eDirection == ElementDeactivationDirection.Forward) {
                if (_ValidatePage()) {
                    this._UpdateCriteriaObject();
                    // Snapshots the selected rows and the blank state of each picker. A later
                    // Cancel on the lose-selections warning restores these.
                    this._savedSelectedRows = this._selectedRows;
                    this._leaseEndIsNull = _leaseEndDatePickerExt2.IsNullDate ;
                    this._moveOutIsNull = _moveOutDatePickerExt2.IsNullDate ;
                }
                else {
                    // Returning false keeps the wizard on this page.
                    return false;
                }
            }              
            return base.OnElementDeactivate(eDirection);
        }
        #endregion Overrides

        #region SelectionGridComponent Events

        private void _propertySelectionGridComponent_RequestedInformationForAgents(object sender, SelectionGridAgentInfoEventArgs e) {
            // Lets the user select several rows with click, shift and control gestures. These row
            // selections are what GridUtility.GetSelectedRows reads in _ValidatePage.
            e.RowSelectionMode = RowSelectionModes.MultipleRows;
            e.SelectionMethodFlags = CheckBoxSelectionFlags.ShiftClick | CheckBoxSelectionFlags.ControlClick | CheckBoxSelectionFlags.ControlShiftClick | CheckBoxSelectionFlags.ShiftDown | CheckBoxSelectionFlags.ControlDown | CheckBoxSelectionFlags.Click;

            // Bucket name the selection component uses for this grid.
            e.BucketName = "PropertyManagement_ArchiveLeases_PropertySelectionGrid";
            e.StringFormatter = new FormattingService();
        }

        private void _propertySelectionGridComponent_NextControlInTabOrder(object sender, NextControlInTabOrderEventArgs e) {
            // Marks the tab request as handled and passes the parent form and the grid as the
            // context for moving to the next control.
            e.ParentControl = this.ParentForm as Control;
            e.CurrentControl = this._propertySelectionDataBoundGrid;
            e.Handled = true;
        }

        #endregion SelectionGridComponent Events

        #region Control Events

        private void _useDateCriteriaCheckBox_CheckedChanged(object sender, EventArgs e) {
            // The radio buttons follow the check box, then the pickers are re-evaluated against
            // the new state.
            _useLeaseEndRadioButton.Enabled = _useDateCriteriaCheckBox.Checked;
            _useMoveOutRadioButton.Enabled = _useDateCriteriaCheckBox.Checked;

            _SetDateFieldsState();
        }

        private void _useLeaseEndRadioButton_CheckedChanged(object sender, EventArgs e) {
            _SetDateFieldsState();
        }

        private void UseLeaseEndRadioButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Only Down on the lease end radio button is marked as an input key, which lets the
            // KeyDown handler receive it. Any other key clears the flag.
            if (e.KeyCode == Keys.Down && (((RadioButton) sender).Equals(_useLeaseEndRadioButton))) {
                _setDownArrowFocusForRadioButton = true ;
                e.IsInputKey = true ;
            } else {
                _setDownArrowFocusForRadioButton = false ;
            }
        }


        private void UseLeaseEndRadioButton_KeyDown(object sender, KeyEventArgs e) {
            // Moves focus to the move-out radio button and clears the flag, so one Down press acts
            // once.
            if (e.KeyData == Keys.Down && _setDownArrowFocusForRadioButton) {
                _useMoveOutRadioButton.Focus() ;
                _setDownArrowFocusForRadioButton = false;
            }
        }

        private void _useMoveOutRadioButton_CheckedChanged(object sender, EventArgs e) {
            _SetDateFieldsState();
        }

        private void _selectAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Changes only the grid selection. The filter and count are recomputed at the next
            // forward validation.
            GridUtility.SelectAllRows(_propertySelectionDataBoundGrid);
        }

        private void _selectNoneLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Leaves no rows selected, which fails the forward validation until at least one
            // property is selected again.
            GridUtility.UnselectAllRows(_propertySelectionDataBoundGrid);
        }
        #endregion Control Events
    }
}
