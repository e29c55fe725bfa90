/*
 * Shows a modal dialog that replaces one bad or missing cost code or category with a valid value.
 * The constructor stores the dialog type, data accessor, bad value and validation info, and the
 * Load handler uses them to build every caption from resource templates and to fill the grid with
 * the offending item. The user can type a value, pick one from a list dialog, or add a new master
 * row through a separate dialog. OK or a successful add sets NewValue, and the caller reads
 * NewValue and ReplaceAllInstances after ShowDialog returns.
 */
namespace Sage.EstimatingIntegration.Validation
{
    using Sage.Business.CRE;
    using Sage.EstimatingIntegration.Validation.Checks;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;

    internal class FixCostCodeCategory : Form
    {
        /// <summary>
        /// Chooses cost code or category wording and which master table an added item goes into; in
        /// category mode it also turns on recasing of the typed value.
        /// </summary>
        private DialogType m_dlgType;
        /// <summary>
        /// Set only by OK or by a successful add, so it stays null when the dialog is cancelled.
        /// </summary>
        private string m_newValue;
        private string m_oldValue;
        private ValidationDataAccessor m_dataAccessor;
        private BaseValidationInfo m_validationInfo;
        private IContainer components;
        private Button btnOk;
        private Button btnCancel;
        private Label labelDescription;
        private Label labelControl;
        private TextBox textBoxValid;
        private Label labelInvalidControl;
        private TextBox textBoxInvalid;
        private LinkLabel PickItemLinkLabel;
        private CheckBox checkBoxApplyAll;
        private DataGridView dataGridView;
        private DataSet dataSet;
        private DataTable dataTable;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataTable dataTable1;
        private DataColumn dataColumn4;
        private DataGridViewTextBoxColumn phaseDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Item;
        private DataGridViewTextBoxColumn Description;
        private LinkLabel AddItemLinkLabel;

        public string NewValue
        {
            get
            {
                return this.m_newValue;
            }
        }

        /// <summary>
        /// Reads the check box directly rather than a stored copy, so it reflects the box's state
        /// at the time it is read.
        /// </summary>
        public bool ReplaceAllInstances
        {
            get
            {
                return this.checkBoxApplyAll.Checked;
            }
        }

        /// <summary>
        /// InitializeComponent runs first; the stored arguments are used only later, in the Load
        /// handler and the link handlers.
        /// </summary>
        public FixCostCodeCategory(DialogType type, ValidationDataAccessor dataAccessor, string badValue, BaseValidationInfo info)
        {
            this.InitializeComponent();
            this.m_dlgType = type;
            this.m_dataAccessor = dataAccessor;
            this.m_validationInfo = info;
            this.m_oldValue = badValue;
        }

        /// <summary>
        /// Takes the typed text without checking it against the master data; in category mode it
        /// may already have been recased when focus left the box.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.m_newValue = this.textBoxValid.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// If the user declines the confirmation, the dialog stays open; the Cancel button has
        /// CausesValidation off, so clicking it does not trigger the category recasing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if(!JCEstimateValidator.ConfirmCancelValidationMessage())
                return;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FixCostCodeCategory_Load(object sender, EventArgs e)
        {
            this.textBoxInvalid.Text = this.m_oldValue;
            string descriptionCode;
            if (this.m_dlgType == DialogType.CostCode)
            {
                descriptionCode = Sage.EstimatingIntegration.Properties.Resources.FixCostCodeCode;
            }
            else
            {
                descriptionCode = Sage.EstimatingIntegration.Properties.Resources.FixCategoryCode;
                // Only categories get the Validating handler, so cost codes keep whatever casing
                // the user typed.
                this.textBoxValid.Validating += new CancelEventHandler(this.TextBoxValidValidating);
            }
            // Adding is offered only for cost codes and only when there is a bad value, because
            // that value is used as the new item's code.
            if (string.IsNullOrEmpty(this.m_oldValue) || this.m_dlgType == DialogType.Category)
                this.AddItemLinkLabel.Hide();
            // The same template is formatted twice with different second arguments: itemName ("I")
            // supplies the title, description and lowercased link texts, and itemLabel ("LF") labels
            // the read-only bad value.
            string nameToken = string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.FixCCCCustomDescription, new object[2]
            {
        descriptionCode,
        "I"
            });
            string labelToken = string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.FixCCCCustomDescription, new object[2]
            {
        descriptionCode,
        "LF"
            });
            FormattingService formattingService = new FormattingService();
            string itemName = formattingService.ReplaceDescriptions(nameToken);
            string itemLabel = formattingService.ReplaceDescriptions(labelToken);
            this.Text = this.Text + itemName;
            // Lowercased with the current culture so the name can sit mid-sentence in the other
            // captions.
            string lower = itemName.ToLower(CultureInfo.CurrentCulture);
            // The "missing" wording is used for an empty bad value and the "invalid" wording for
            // anything else.
            if (string.IsNullOrEmpty(this.m_oldValue))
                this.labelDescription.Text = formattingService.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.FixCCCDescriptionMissing, new object[1]
                {
          lower
                }));
            else
                this.labelDescription.Text = formattingService.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.FixCCCDescription, new object[1]
                {
          lower
                }));
            this.labelInvalidControl.Text = itemLabel + ":";
            // The check box's designer text is itself a format string that expects the lowercased
            // name as {0}.
            this.checkBoxApplyAll.Text = string.Format(CultureInfo.CurrentCulture, this.checkBoxApplyAll.Text, new object[1]
            {
        lower
            });
            this.PickItemLinkLabel.Text += lower;
            this.AddItemLinkLabel.Text += lower;
            this.labelControl.Text += lower;
            // Only these two validation info types add a row; for any other type the grid stays
            // empty. Either way the grid holds at most one row.
            if (this.m_validationInfo is ItemValidationInfo)
            {
                ItemValidationInfo validationInfo = this.m_validationInfo as ItemValidationInfo;
                DataRow row = this.dataSet.Tables[0].NewRow();
                row["Phase"] = validationInfo.JobCostPhase;
                row["Item"] = validationInfo.JobCostCategory;
                row["Description"] = validationInfo.Item.Description;
                this.dataSet.Tables[0].Rows.Add(row);
            }
            else if (this.m_validationInfo is ProductionUnitItemValidationInfo)
            {
                ProductionUnitItemValidationInfo validationInfo = this.m_validationInfo as ProductionUnitItemValidationInfo;
                DataRow row = this.dataSet.Tables[0].NewRow();
                row["Phase"] = validationInfo.JobCostPhase;
                row["Item"] = validationInfo.JobCostCategory;
                row["Description"] = validationInfo.Item.Description;
                this.dataSet.Tables[0].Rows.Add(row);
            }
            // Ensures the single row does not appear highlighted when the dialog opens.
            this.dataGridView.ClearSelection();
        }

        /// <summary>
        /// Looks up the stored spelling of the typed category for this extra and phase, for example
        /// typed "lab" becomes "LAB" if that is how the master data holds it; an empty result means
        /// no match, so the typed text is kept.
        /// </summary>
        private void TextBoxValidValidating(object sender, CancelEventArgs e)
        {
            string categoryCase = this.m_dataAccessor.GetCategoryCase(this.m_validationInfo.JobCostExtra, this.m_validationInfo.JobCostPhase, this.textBoxValid.Text);
            if (string.IsNullOrEmpty(categoryCase))
                categoryCase = this.textBoxValid.Text;
            this.textBoxValid.Text = categoryCase;
        }

        private void PickItemLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (CostCodeCategoryListDlg categoryListDlg = new CostCodeCategoryListDlg(this.m_dlgType, this.m_dataAccessor, this.m_validationInfo))
            {
                if (categoryListDlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // This only fills the box; the user must still press OK to commit the choice.
                this.textBoxValid.Text = categoryListDlg.GetSelectedItem();
            }
        }

        /// <summary>
        /// The add dialog starts with the bad value as its code; on OK a row goes into the
        /// accessor's master table (cost codes keyed by job and extra, categories also by phase),
        /// and the dialog closes with OK without going through btnOk_Click.
        /// </summary>
        private void AddItemLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddNewCostCodeCategoryViewModel categoryViewModel = new AddNewCostCodeCategoryViewModel();
            categoryViewModel.Code = this.textBoxInvalid.Text;
            string descriptionCode;
            if (this.m_dlgType == DialogType.CostCode)
                descriptionCode = Sage.EstimatingIntegration.Properties.Resources.FixCostCodeCode;
            else
                descriptionCode = Sage.EstimatingIntegration.Properties.Resources.FixCategoryCode;
            categoryViewModel.Label = new FormattingService().ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.FixCCCCustomDescription, new object[2]
            {
        descriptionCode,
        "I"
            }));
            categoryViewModel.AddDialogType = this.m_dlgType;
            using (AddNewCostCodeCategory addDlg = new AddNewCostCodeCategory(categoryViewModel))
            {
                if (addDlg.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            if (this.m_dlgType == DialogType.CostCode)
                this.m_dataAccessor.JCCostCodeTable.AddJCM_MASTER_COST_CODERow(this.m_dataAccessor.JCJobId, this.m_validationInfo.JobCostExtra, categoryViewModel.Code, categoryViewModel.Description, false, (short)1, string.Empty, string.Empty, string.Empty, string.Empty, (short)1, (short)0, string.Empty, (short)1);
            else
                this.m_dataAccessor.JCCatTable.AddJCM_MASTER_CATEGORYRow(this.m_dataAccessor.JCJobId, this.m_validationInfo.JobCostExtra, this.m_validationInfo.JobCostPhase, categoryViewModel.Code, categoryViewModel.Description, (short)1, string.Empty, string.Empty, string.Empty, (short)1);
            // NewValue takes the code returned by the add dialog, not the contents of
            // textBoxValid.
            this.m_newValue = categoryViewModel.Code;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Component disposal happens only during an explicit Dispose call and only when a
            // container exists.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FixCostCodeCategory));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.labelDescription = new Label();
            this.labelControl = new Label();
            this.textBoxValid = new TextBox();
            this.labelInvalidControl = new Label();
            this.textBoxInvalid = new TextBox();
            this.PickItemLinkLabel = new LinkLabel();
            this.checkBoxApplyAll = new CheckBox();
            this.dataGridView = new DataGridView();
            this.phaseDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.Item = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewTextBoxColumn();
            this.dataSet = new DataSet();
            this.dataTable = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataTable1 = new DataTable();
            this.dataColumn4 = new DataColumn();
            this.AddItemLinkLabel = new LinkLabel();
            ((ISupportInitialize)this.dataGridView).BeginInit();
            ((ISupportInitialize)this.dataSet).BeginInit();
            ((ISupportInitialize)this.dataTable).BeginInit();
            ((ISupportInitialize)this.dataTable1).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Tag = "100";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "101";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // labelControl
            // 
            resources.ApplyResources(this.labelControl, "labelControl");
            this.labelControl.Name = "labelControl";
            // 
            // textBoxValid
            // 
            resources.ApplyResources(this.textBoxValid, "textBoxValid");
            this.textBoxValid.Name = "textBoxValid";
            this.textBoxValid.Tag = "3";
            // 
            // labelInvalidControl
            // 
            resources.ApplyResources(this.labelInvalidControl, "labelInvalidControl");
            this.labelInvalidControl.Name = "labelInvalidControl";
            // 
            // textBoxInvalid
            // 
            resources.ApplyResources(this.textBoxInvalid, "textBoxInvalid");
            this.textBoxInvalid.Name = "textBoxInvalid";
            this.textBoxInvalid.ReadOnly = true;
            this.textBoxInvalid.TabStop = false;
            this.textBoxInvalid.Tag = "1";
            // 
            // PickItemLinkLabel
            // 
            resources.ApplyResources(this.PickItemLinkLabel, "PickItemLinkLabel");
            this.PickItemLinkLabel.Name = "PickItemLinkLabel";
            this.PickItemLinkLabel.TabStop = true;
            this.PickItemLinkLabel.Tag = "4";
            this.PickItemLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.PickItemLinkLabel_LinkClicked);
            // 
            // checkBoxApplyAll
            // 
            resources.ApplyResources(this.checkBoxApplyAll, "checkBoxApplyAll");
            this.checkBoxApplyAll.Name = "checkBoxApplyAll";
            this.checkBoxApplyAll.Tag = "5";
            this.checkBoxApplyAll.UseVisualStyleBackColor = true;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.CausesValidation = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.phaseDataGridViewTextBoxColumn,
            this.Item,
            this.Description});
            this.dataGridView.DataMember = "ItemInfo";
            this.dataGridView.DataSource = this.dataSet;
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.TabStop = false;
            this.dataGridView.Tag = "2";
            // 
            // phaseDataGridViewTextBoxColumn
            // 
            this.phaseDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.phaseDataGridViewTextBoxColumn.DataPropertyName = "Phase";
            resources.ApplyResources(this.phaseDataGridViewTextBoxColumn, "phaseDataGridViewTextBoxColumn");
            this.phaseDataGridViewTextBoxColumn.Name = "phaseDataGridViewTextBoxColumn";
            this.phaseDataGridViewTextBoxColumn.ReadOnly = true;
            this.phaseDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Item
            // 
            this.Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Item.DataPropertyName = "Item";
            resources.ApplyResources(this.Item, "Item");
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Description.DataPropertyName = "Description";
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Tables.AddRange(new DataTable[] {
            this.dataTable,
            this.dataTable1});
            // 
            // dataTable
            // 
            this.dataTable.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable.TableName = "ItemInfo";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Phase";
            this.dataColumn1.ReadOnly = true;
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Item";
            this.dataColumn2.ReadOnly = true;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Description";
            this.dataColumn3.ReadOnly = true;
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.dataColumn4});
            this.dataTable1.TableName = "AddonInfo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Description";
            // 
            // AddItemLinkLabel
            // 
            resources.ApplyResources(this.AddItemLinkLabel, "AddItemLinkLabel");
            this.AddItemLinkLabel.Name = "AddItemLinkLabel";
            this.AddItemLinkLabel.TabStop = true;
            this.AddItemLinkLabel.Tag = "6";
            this.AddItemLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AddItemLinkLabel_LinkClicked);
            // 
            // FixCostCodeCategory
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.AddItemLinkLabel);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.checkBoxApplyAll);
            this.Controls.Add(this.PickItemLinkLabel);
            this.Controls.Add(this.textBoxInvalid);
            this.Controls.Add(this.labelInvalidControl);
            this.Controls.Add(this.textBoxValid);
            this.Controls.Add(this.labelControl);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Location = Sage.EstimatingIntegration.Properties.Settings.Default.LastLocation_FixCostCodeCategory;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FixCostCodeCategory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.FixCostCodeCategory_Load);
            ((ISupportInitialize)this.dataGridView).EndInit();
            ((ISupportInitialize)this.dataSet).EndInit();
            ((ISupportInitialize)this.dataTable).EndInit();
            ((ISupportInitialize)this.dataTable1).EndInit();
            // Bound once the data set holds its tables: Mono's grid binds to ItemInfo as soon as the form has a binding context.
            this.DataBindings.Add(new Binding("Location", Sage.EstimatingIntegration.Properties.Settings.Default, "LastLocation_FixCostCodeCategory", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
