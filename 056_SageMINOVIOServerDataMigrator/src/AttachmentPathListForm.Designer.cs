namespace Sage.MINOVIO.ServerDataMigrator
{
    public partial class AttachmentPathListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel _pnlMainPanel;
        private System.Windows.Forms.Panel _pnlTopPanel;
        private System.Windows.Forms.Panel _pnlButtonPanel;
        private System.Windows.Forms.Panel _pnlInfoPanel;
        private System.Windows.Forms.Panel _pnlServerLocationPanel;
        private System.Windows.Forms.Button _btnCancelButton;
        private System.Windows.Forms.DataGridView dataGridViewAttachmentPathLocations;
        private System.Windows.Forms.Button _btnMigrateAttchmtsStartButton;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Panel _pnlSecondButtonPanel;
        private System.Windows.Forms.Button _btnHelpButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldAttachmentPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewAttachmentPath;
        private DataGridViewDisableButtonColumn Change;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn1;
        private System.Windows.Forms.Button _btnReplaceSelected;
        private System.Windows.Forms.Button _btnUseDefaultLocation;
        private System.Windows.Forms.Panel _pnlSpacer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentPathListForm));
            this._pnlMainPanel = new System.Windows.Forms.Panel();
            this._pnlTopPanel = new System.Windows.Forms.Panel();
            this._pnlInfoPanel = new System.Windows.Forms.Panel();
            this.dataGridViewAttachmentPathLocations = new System.Windows.Forms.DataGridView();
            this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OldAttachmentPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewAttachmentPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Change = new Sage.MINOVIO.ServerDataMigrator.DataGridViewDisableButtonColumn();
            this._pnlServerLocationPanel = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this._pnlSecondButtonPanel = new System.Windows.Forms.Panel();
            this._btnReplaceSelected = new System.Windows.Forms.Button();
            this._btnUseDefaultLocation = new System.Windows.Forms.Button();
            this._pnlSpacer = new System.Windows.Forms.Panel();
            this._pnlButtonPanel = new System.Windows.Forms.Panel();
            this._btnHelpButton = new System.Windows.Forms.Button();
            this._btnMigrateAttchmtsStartButton = new System.Windows.Forms.Button();
            this._btnCancelButton = new System.Windows.Forms.Button();
            this.dataGridViewDisableButtonColumn1 = new Sage.MINOVIO.ServerDataMigrator.DataGridViewDisableButtonColumn();
            this._pnlMainPanel.SuspendLayout();
            this._pnlTopPanel.SuspendLayout();
            this._pnlInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAttachmentPathLocations)).BeginInit();
            this._pnlServerLocationPanel.SuspendLayout();
            this._pnlSecondButtonPanel.SuspendLayout();
            this._pnlButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlMainPanel
            // 
            resources.ApplyResources(this._pnlMainPanel, "_pnlMainPanel");
            this._pnlMainPanel.Controls.Add(this._pnlTopPanel);
            this._pnlMainPanel.Controls.Add(this._pnlButtonPanel);
            this._pnlMainPanel.Name = "_pnlMainPanel";
            // 
            // _pnlTopPanel
            // 
            this._pnlTopPanel.Controls.Add(this._pnlInfoPanel);
            this._pnlTopPanel.Controls.Add(this._pnlServerLocationPanel);
            resources.ApplyResources(this._pnlTopPanel, "_pnlTopPanel");
            this._pnlTopPanel.Name = "_pnlTopPanel";
            // 
            // _pnlInfoPanel
            // 
            this._pnlInfoPanel.Controls.Add(this.dataGridViewAttachmentPathLocations);
            resources.ApplyResources(this._pnlInfoPanel, "_pnlInfoPanel");
            this._pnlInfoPanel.Name = "_pnlInfoPanel";
            // 
            // dataGridViewAttachmentPathLocations
            // 
            this.dataGridViewAttachmentPathLocations.AllowUserToAddRows = false;
            this.dataGridViewAttachmentPathLocations.AllowUserToDeleteRows = false;
            this.dataGridViewAttachmentPathLocations.AllowUserToResizeRows = false;
            this.dataGridViewAttachmentPathLocations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAttachmentPathLocations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectColumn,
            this.OldAttachmentPath,
            this.NewAttachmentPath,
            this.Change});
            resources.ApplyResources(this.dataGridViewAttachmentPathLocations, "dataGridViewAttachmentPathLocations");
            this.dataGridViewAttachmentPathLocations.Name = "dataGridViewAttachmentPathLocations";
            this.dataGridViewAttachmentPathLocations.RowHeadersVisible = false;
            this.dataGridViewAttachmentPathLocations.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAttachmentPathLocations_CellContentClick);
            // 
            // SelectColumn
            // 
            this.SelectColumn.DataPropertyName = "SelectColumn";
            resources.ApplyResources(this.SelectColumn, "SelectColumn");
            this.SelectColumn.Name = "SelectColumn";
            this.SelectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // OldAttachmentPath
            // 
            this.OldAttachmentPath.DataPropertyName = "OldAttachmentPath";
            resources.ApplyResources(this.OldAttachmentPath, "OldAttachmentPath");
            this.OldAttachmentPath.Name = "OldAttachmentPath";
            this.OldAttachmentPath.ReadOnly = true;
            // 
            // NewAttachmentPath
            // 
            this.NewAttachmentPath.DataPropertyName = "NewAttachmentPath";
            resources.ApplyResources(this.NewAttachmentPath, "NewAttachmentPath");
            this.NewAttachmentPath.Name = "NewAttachmentPath";
            // 
            // Change
            // 
            resources.ApplyResources(this.Change, "Change");
            this.Change.Name = "Change";
            this.Change.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Change.Text = "Change";
            this.Change.UseColumnTextForButtonValue = true;
            // 
            // _pnlServerLocationPanel
            // 
            this._pnlServerLocationPanel.Controls.Add(this.richTextBox1);
            this._pnlServerLocationPanel.Controls.Add(this._pnlSecondButtonPanel);
            this._pnlServerLocationPanel.Controls.Add(this._pnlSpacer);
            resources.ApplyResources(this._pnlServerLocationPanel, "_pnlServerLocationPanel");
            this._pnlServerLocationPanel.Name = "_pnlServerLocationPanel";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.TabStop = false;
            // 
            // _pnlSecondButtonPanel
            // 
            this._pnlSecondButtonPanel.Controls.Add(this._btnReplaceSelected);
            this._pnlSecondButtonPanel.Controls.Add(this._btnUseDefaultLocation);
            resources.ApplyResources(this._pnlSecondButtonPanel, "_pnlSecondButtonPanel");
            this._pnlSecondButtonPanel.Name = "_pnlSecondButtonPanel";
            // 
            // _btnReplaceSelected
            // 
            resources.ApplyResources(this._btnReplaceSelected, "_btnReplaceSelected");
            this._btnReplaceSelected.Name = "_btnReplaceSelected";
            this._btnReplaceSelected.UseVisualStyleBackColor = true;
            this._btnReplaceSelected.Click += new System.EventHandler(this._btnReplaceSelected_Click);
            // 
            // _btnUseDefaultLocation
            // 
            resources.ApplyResources(this._btnUseDefaultLocation, "_btnUseDefaultLocation");
            this._btnUseDefaultLocation.Name = "_btnUseDefaultLocation";
            this._btnUseDefaultLocation.UseVisualStyleBackColor = true;
            this._btnUseDefaultLocation.Click += new System.EventHandler(this._btnUseDefaultLocation_Click);
            // 
            // _pnlSpacer
            // 
            resources.ApplyResources(this._pnlSpacer, "_pnlSpacer");
            this._pnlSpacer.Name = "_pnlSpacer";
            // 
            // _pnlButtonPanel
            // 
            this._pnlButtonPanel.Controls.Add(this._btnHelpButton);
            this._pnlButtonPanel.Controls.Add(this._btnMigrateAttchmtsStartButton);
            this._pnlButtonPanel.Controls.Add(this._btnCancelButton);
            resources.ApplyResources(this._pnlButtonPanel, "_pnlButtonPanel");
            this._pnlButtonPanel.Name = "_pnlButtonPanel";
            // 
            // _btnHelpButton
            // 
            resources.ApplyResources(this._btnHelpButton, "_btnHelpButton");
            this._btnHelpButton.Name = "_btnHelpButton";
            this._btnHelpButton.UseVisualStyleBackColor = true;
            this._btnHelpButton.Click += new System.EventHandler(this._btnHelpButton_Click);
            // 
            // _btnMigrateAttchmtsStartButton
            // 
            resources.ApplyResources(this._btnMigrateAttchmtsStartButton, "_btnMigrateAttchmtsStartButton");
            this._btnMigrateAttchmtsStartButton.Name = "_btnMigrateAttchmtsStartButton";
            this._btnMigrateAttchmtsStartButton.UseVisualStyleBackColor = true;
            this._btnMigrateAttchmtsStartButton.Click += new System.EventHandler(this._btnMigrateAttchmtsStartButton_Click);
            // 
            // _btnCancelButton
            // 
            resources.ApplyResources(this._btnCancelButton, "_btnCancelButton");
            this._btnCancelButton.Name = "_btnCancelButton";
            this._btnCancelButton.UseVisualStyleBackColor = true;
            this._btnCancelButton.Click += new System.EventHandler(this._btnCancelButton_Click);
            // 
            // dataGridViewDisableButtonColumn1
            // 
            resources.ApplyResources(this.dataGridViewDisableButtonColumn1, "dataGridViewDisableButtonColumn1");
            this.dataGridViewDisableButtonColumn1.Name = "dataGridViewDisableButtonColumn1";
            this.dataGridViewDisableButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn1.Text = "Change";
            this.dataGridViewDisableButtonColumn1.UseColumnTextForButtonValue = true;
            // 
            // AttachmentPathListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlMainPanel);
            this.Name = "AttachmentPathListForm";
            this._pnlMainPanel.ResumeLayout(false);
            this._pnlTopPanel.ResumeLayout(false);
            this._pnlInfoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAttachmentPathLocations)).EndInit();
            this._pnlServerLocationPanel.ResumeLayout(false);
            this._pnlSecondButtonPanel.ResumeLayout(false);
            this._pnlButtonPanel.ResumeLayout(false);
            this._pnlButtonPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
