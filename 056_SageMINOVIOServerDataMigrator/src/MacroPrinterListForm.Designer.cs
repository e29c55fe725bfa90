namespace Sage.MINOVIO.ServerDataMigrator
{
  partial class MacroPrinterListForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MacroPrinterListForm));
            this._pnlMainPanel = new System.Windows.Forms.Panel();
            this._pnlTopPanel = new System.Windows.Forms.Panel();
            this._pnlInfoPanel = new System.Windows.Forms.Panel();
            this.dataGridViewDataLocations = new System.Windows.Forms.DataGridView();
            this.OldMacroPrinterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewMacroPrinterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Change = new System.Windows.Forms.DataGridViewButtonColumn();
            this._pnlServerLocationPanel = new System.Windows.Forms.Panel();
            this._rtbInfo = new System.Windows.Forms.RichTextBox();
            this._pnlButtonPanel = new System.Windows.Forms.Panel();
            this._btnHelpButton = new System.Windows.Forms.Button();
            this._btnMigrateMacrosStartButton = new System.Windows.Forms.Button();
            this._btnCancelButton = new System.Windows.Forms.Button();
            this._pnlMainPanel.SuspendLayout();
            this._pnlTopPanel.SuspendLayout();
            this._pnlInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataLocations)).BeginInit();
            this._pnlServerLocationPanel.SuspendLayout();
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
            this._pnlInfoPanel.Controls.Add(this.dataGridViewDataLocations);
            resources.ApplyResources(this._pnlInfoPanel, "_pnlInfoPanel");
            this._pnlInfoPanel.Name = "_pnlInfoPanel";
            // 
            // dataGridViewDataLocations
            // 
            this.dataGridViewDataLocations.AllowUserToAddRows = false;
            this.dataGridViewDataLocations.AllowUserToDeleteRows = false;
            this.dataGridViewDataLocations.AllowUserToResizeRows = false;
            this.dataGridViewDataLocations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDataLocations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OldMacroPrinterName,
            this.NewMacroPrinterName,
            this.Change});
            resources.ApplyResources(this.dataGridViewDataLocations, "dataGridViewDataLocations");
            this.dataGridViewDataLocations.Name = "dataGridViewDataLocations";
            this.dataGridViewDataLocations.RowHeadersVisible = false;
            this.dataGridViewDataLocations.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDataLocations_CellContentClick);
            // 
            // OldMacroPrinterName
            // 
            this.OldMacroPrinterName.DataPropertyName = "OldMacroPrinterName";
            resources.ApplyResources(this.OldMacroPrinterName, "OldMacroPrinterName");
            this.OldMacroPrinterName.Name = "OldMacroPrinterName";
            this.OldMacroPrinterName.ReadOnly = true;
            // 
            // NewMacroPrinterName
            // 
            this.NewMacroPrinterName.DataPropertyName = "NewMacroPrinterName";
            resources.ApplyResources(this.NewMacroPrinterName, "NewMacroPrinterName");
            this.NewMacroPrinterName.Name = "NewMacroPrinterName";
            this.NewMacroPrinterName.ReadOnly = true;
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
            this._pnlServerLocationPanel.Controls.Add(this._rtbInfo);
            resources.ApplyResources(this._pnlServerLocationPanel, "_pnlServerLocationPanel");
            this._pnlServerLocationPanel.Name = "_pnlServerLocationPanel";
            // 
            // _rtbInfo
            // 
            this._rtbInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this._rtbInfo, "_rtbInfo");
            this._rtbInfo.Name = "_rtbInfo";
            this._rtbInfo.ReadOnly = true;
            this._rtbInfo.TabStop = false;
            // 
            // _pnlButtonPanel
            // 
            this._pnlButtonPanel.Controls.Add(this._btnHelpButton);
            this._pnlButtonPanel.Controls.Add(this._btnMigrateMacrosStartButton);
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
            // _btnMigrateMacrosStartButton
            // 
            resources.ApplyResources(this._btnMigrateMacrosStartButton, "_btnMigrateMacrosStartButton");
            this._btnMigrateMacrosStartButton.Name = "_btnMigrateMacrosStartButton";
            this._btnMigrateMacrosStartButton.UseVisualStyleBackColor = true;
            this._btnMigrateMacrosStartButton.Click += new System.EventHandler(this._btnMigrateMacrosStartButton_Click);
            // 
            // _btnCancelButton
            // 
            resources.ApplyResources(this._btnCancelButton, "_btnCancelButton");
            this._btnCancelButton.Name = "_btnCancelButton";
            this._btnCancelButton.UseVisualStyleBackColor = true;
            this._btnCancelButton.Click += new System.EventHandler(this._btnCancelButton_Click);
            // 
            // MacroPrinterListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlMainPanel);
            this.Name = "MacroPrinterListForm";
            this._pnlMainPanel.ResumeLayout(false);
            this._pnlTopPanel.ResumeLayout(false);
            this._pnlInfoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataLocations)).EndInit();
            this._pnlServerLocationPanel.ResumeLayout(false);
            this._pnlButtonPanel.ResumeLayout(false);
            this._pnlButtonPanel.PerformLayout();
            this.ResumeLayout(false);
    }
    #endregion
    private System.Windows.Forms.Panel _pnlMainPanel;
    private System.Windows.Forms.Panel _pnlTopPanel;
    private System.Windows.Forms.Panel _pnlButtonPanel;
    private System.Windows.Forms.Panel _pnlInfoPanel;
    private System.Windows.Forms.Panel _pnlServerLocationPanel;
    private System.Windows.Forms.Button _btnCancelButton;
    private System.Windows.Forms.DataGridView dataGridViewDataLocations;
    private System.Windows.Forms.DataGridViewTextBoxColumn OldMacroPrinterName;
    private System.Windows.Forms.DataGridViewTextBoxColumn NewMacroPrinterName;
    private System.Windows.Forms.DataGridViewButtonColumn Change;
    private System.Windows.Forms.Button _btnMigrateMacrosStartButton;
    private System.Windows.Forms.Button _btnHelpButton;
    private System.Windows.Forms.RichTextBox _rtbInfo;
  }
}
