namespace Sage.MINOVIO.ServerDataMigrator
{
  partial class SelectAttachmentPathForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectAttachmentPathForm));
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonOK = new System.Windows.Forms.Button();
      this._cbUseSamePath = new System.Windows.Forms.CheckBox();
      this._txtBoxOldPath = new System.Windows.Forms.TextBox();
      this._pnlMainPanel = new System.Windows.Forms.Panel();
      this._txtBoxNewPath = new System.Windows.Forms.TextBox();
      this._lblNewPath = new System.Windows.Forms.Label();
      this._lblOldPath = new System.Windows.Forms.Label();
      this._pnlButtonsPanel = new System.Windows.Forms.Panel();
      this._pnlMainPanel.SuspendLayout();
      this._pnlButtonsPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonOK
      // 
      resources.ApplyResources(this.buttonOK, "buttonOK");
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // _cbUseSamePath
      // 
      resources.ApplyResources(this._cbUseSamePath, "_cbUseSamePath");
      this._cbUseSamePath.Name = "_cbUseSamePath";
      this._cbUseSamePath.UseVisualStyleBackColor = true;
      // 
      // _txtBoxOldPath
      // 
      resources.ApplyResources(this._txtBoxOldPath, "_txtBoxOldPath");
      this._txtBoxOldPath.Name = "_txtBoxOldPath";
      this._txtBoxOldPath.ReadOnly = true;
      // 
      // _pnlMainPanel
      // 
      this._pnlMainPanel.Controls.Add(this._txtBoxNewPath);
      this._pnlMainPanel.Controls.Add(this._lblNewPath);
      this._pnlMainPanel.Controls.Add(this._lblOldPath);
      this._pnlMainPanel.Controls.Add(this._txtBoxOldPath);
      this._pnlMainPanel.Controls.Add(this._cbUseSamePath);
      resources.ApplyResources(this._pnlMainPanel, "_pnlMainPanel");
      this._pnlMainPanel.Name = "_pnlMainPanel";
      // 
      // _txtBoxNewPath
      // 
      this._txtBoxNewPath.AcceptsReturn = true;
      resources.ApplyResources(this._txtBoxNewPath, "_txtBoxNewPath");
      this._txtBoxNewPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this._txtBoxNewPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllSystemSources;
      this._txtBoxNewPath.Name = "_txtBoxNewPath";
      // 
      // _lblNewPath
      // 
      resources.ApplyResources(this._lblNewPath, "_lblNewPath");
      this._lblNewPath.Name = "_lblNewPath";
      // 
      // _lblOldPath
      // 
      resources.ApplyResources(this._lblOldPath, "_lblOldPath");
      this._lblOldPath.Name = "_lblOldPath";
      // 
      // _pnlButtonsPanel
      // 
      this._pnlButtonsPanel.Controls.Add(this.buttonOK);
      this._pnlButtonsPanel.Controls.Add(this.buttonCancel);
      resources.ApplyResources(this._pnlButtonsPanel, "_pnlButtonsPanel");
      this._pnlButtonsPanel.Name = "_pnlButtonsPanel";
      // 
      // SelectAttachmentPathForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._pnlButtonsPanel);
      this.Controls.Add(this._pnlMainPanel);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectAttachmentPathForm";
      this._pnlMainPanel.ResumeLayout(false);
      this._pnlMainPanel.PerformLayout();
      this._pnlButtonsPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.CheckBox _cbUseSamePath;
    private System.Windows.Forms.TextBox _txtBoxOldPath;
    private System.Windows.Forms.Panel _pnlMainPanel;
    private System.Windows.Forms.TextBox _txtBoxNewPath;
    private System.Windows.Forms.Label _lblNewPath;
    private System.Windows.Forms.Label _lblOldPath;
    private System.Windows.Forms.Panel _pnlButtonsPanel;
  }
}
