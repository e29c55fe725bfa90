namespace Sage.MINOVIO.ServerDataMigrator
{
  partial class FindAndReplaceForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label labelFindString;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label labelReplaceString;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.Button buttonReplaceAll;
    private System.Windows.Forms.Button buttonCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindAndReplaceForm));
            this.labelFindString = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelReplaceString = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonReplaceAll = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this._pnlButtonsPanel = new System.Windows.Forms.Panel();
            this._pnlMainPanel = new System.Windows.Forms.Panel();
            this._pnlButtonsPanel.SuspendLayout();
            this._pnlMainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFindString
            // 
            resources.ApplyResources(this.labelFindString, "labelFindString");
            this.labelFindString.Name = "labelFindString";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // labelReplaceString
            // 
            resources.ApplyResources(this.labelReplaceString, "labelReplaceString");
            this.labelReplaceString.Name = "labelReplaceString";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // buttonReplaceAll
            // 
            resources.ApplyResources(this.buttonReplaceAll, "buttonReplaceAll");
            this.buttonReplaceAll.Name = "buttonReplaceAll";
            this.buttonReplaceAll.UseVisualStyleBackColor = true;
            this.buttonReplaceAll.Click += new System.EventHandler(this.buttonReplaceAll_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // _pnlButtonsPanel
            // 
            this._pnlButtonsPanel.Controls.Add(this.buttonReplaceAll);
            this._pnlButtonsPanel.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this._pnlButtonsPanel, "_pnlButtonsPanel");
            this._pnlButtonsPanel.Name = "_pnlButtonsPanel";
            // 
            // _pnlMainPanel
            // 
            this._pnlMainPanel.Controls.Add(this.labelFindString);
            this._pnlMainPanel.Controls.Add(this.textBox1);
            this._pnlMainPanel.Controls.Add(this.labelReplaceString);
            this._pnlMainPanel.Controls.Add(this.textBox2);
            resources.ApplyResources(this._pnlMainPanel, "_pnlMainPanel");
            this._pnlMainPanel.Name = "_pnlMainPanel";
            // 
            // FindAndReplaceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlButtonsPanel);
            this.Controls.Add(this._pnlMainPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindAndReplaceForm";
            this._pnlButtonsPanel.ResumeLayout(false);
            this._pnlMainPanel.ResumeLayout(false);
            this._pnlMainPanel.PerformLayout();
            this.ResumeLayout(false);
    }
   
    #endregion
    private System.Windows.Forms.Panel _pnlButtonsPanel;
    private System.Windows.Forms.Panel _pnlMainPanel;
  }
}
