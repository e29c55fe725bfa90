namespace Sage.Windows.Forms.CRE.AccountsPayable.APComplianceManagementFormUI
{
  partial class ComplianceLienWaiverPrintingSendingModalForm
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
      if (disposing && (components != null))
      {
        components.Dispose();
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
      this.panel_main = new System.Windows.Forms.Panel();
      this.panel_center = new System.Windows.Forms.Panel();
      this.textBox_upDesign = new System.Windows.Forms.TextBox();
      this.textBox_ufDesign = new System.Windows.Forms.TextBox();
      this.textBox_cpDesign = new System.Windows.Forms.TextBox();
      this.textBox_cfDesign = new System.Windows.Forms.TextBox();
      this.panel_right = new System.Windows.Forms.Panel();
      this.button_upBrowse = new System.Windows.Forms.Button();
      this.button_ufBrowse = new System.Windows.Forms.Button();
      this.button_cpBrowse = new System.Windows.Forms.Button();
      this.button_cfBrowse = new System.Windows.Forms.Button();
      this.button_upPrint = new System.Windows.Forms.Button();
      this.button_ufPrint = new System.Windows.Forms.Button();
      this.button_cpPrint = new System.Windows.Forms.Button();
      this.button_cfPrint = new System.Windows.Forms.Button();
      this.panel_left = new System.Windows.Forms.Panel();
      this.label_upToPrint = new System.Windows.Forms.Label();
      this.label_ufToPrint = new System.Windows.Forms.Label();
      this.label_cpToPrint = new System.Windows.Forms.Label();
      this.label_cfToPrint = new System.Windows.Forms.Label();
      this.label_prelienWarning = new System.Windows.Forms.Label();
      this.panel_top = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.pictureBoxHelp = new System.Windows.Forms.PictureBox();
      this.panel_bottom = new System.Windows.Forms.Panel();
      this.button_close = new System.Windows.Forms.Button();
      this.panel_main.SuspendLayout();
      this.panel_center.SuspendLayout();
      this.panel_right.SuspendLayout();
      this.panel_left.SuspendLayout();
      this.panel_top.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).BeginInit();
      this.panel_bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel_main
      // 
      this.panel_main.BackColor = System.Drawing.Color.Transparent;
      this.panel_main.Controls.Add(this.panel_center);
      this.panel_main.Controls.Add(this.panel_right);
      this.panel_main.Controls.Add(this.panel_left);
      this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_main.Location = new System.Drawing.Point(0, 44);
      this.panel_main.Margin = new System.Windows.Forms.Padding(2);
      this.panel_main.Name = "panel_main";
      this.panel_main.Size = new System.Drawing.Size(762, 139);
      this.panel_main.TabIndex = 0;
      // 
      // panel_center
      // 
      this.panel_center.BackColor = System.Drawing.Color.Transparent;
      this.panel_center.Controls.Add(this.textBox_upDesign);
      this.panel_center.Controls.Add(this.textBox_ufDesign);
      this.panel_center.Controls.Add(this.textBox_cpDesign);
      this.panel_center.Controls.Add(this.textBox_cfDesign);
      this.panel_center.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_center.Location = new System.Drawing.Point(238, 0);
      this.panel_center.Margin = new System.Windows.Forms.Padding(2);
      this.panel_center.Name = "panel_center";
      this.panel_center.Size = new System.Drawing.Size(310, 139);
      this.panel_center.TabIndex = 0;
      // 
      // textBox_upDesign
      // 
      this.textBox_upDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBox_upDesign.Location = new System.Drawing.Point(20, 97);
      this.textBox_upDesign.Margin = new System.Windows.Forms.Padding(2);
      this.textBox_upDesign.Name = "textBox_upDesign";
      this.textBox_upDesign.ReadOnly = true;
      this.textBox_upDesign.Size = new System.Drawing.Size(279, 20);
      this.textBox_upDesign.TabIndex = 14;
      this.textBox_upDesign.TabStop = false;
      // 
      // textBox_ufDesign
      // 
      this.textBox_ufDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBox_ufDesign.Location = new System.Drawing.Point(20, 70);
      this.textBox_ufDesign.Margin = new System.Windows.Forms.Padding(2);
      this.textBox_ufDesign.Name = "textBox_ufDesign";
      this.textBox_ufDesign.ReadOnly = true;
      this.textBox_ufDesign.Size = new System.Drawing.Size(279, 20);
      this.textBox_ufDesign.TabIndex = 10;
      this.textBox_ufDesign.TabStop = false;
      // 
      // textBox_cpDesign
      // 
      this.textBox_cpDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBox_cpDesign.Location = new System.Drawing.Point(20, 44);
      this.textBox_cpDesign.Margin = new System.Windows.Forms.Padding(2);
      this.textBox_cpDesign.Name = "textBox_cpDesign";
      this.textBox_cpDesign.ReadOnly = true;
      this.textBox_cpDesign.Size = new System.Drawing.Size(279, 20);
      this.textBox_cpDesign.TabIndex = 6;
      this.textBox_cpDesign.TabStop = false;
      // 
      // textBox_cfDesign
      // 
      this.textBox_cfDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBox_cfDesign.Location = new System.Drawing.Point(20, 18);
      this.textBox_cfDesign.Margin = new System.Windows.Forms.Padding(2);
      this.textBox_cfDesign.Name = "textBox_cfDesign";
      this.textBox_cfDesign.ReadOnly = true;
      this.textBox_cfDesign.Size = new System.Drawing.Size(279, 20);
      this.textBox_cfDesign.TabIndex = 2;
      this.textBox_cfDesign.TabStop = false;
      // 
      // panel_right
      // 
      this.panel_right.BackColor = System.Drawing.Color.Transparent;
      this.panel_right.Controls.Add(this.button_upBrowse);
      this.panel_right.Controls.Add(this.button_ufBrowse);
      this.panel_right.Controls.Add(this.button_cpBrowse);
      this.panel_right.Controls.Add(this.button_cfBrowse);
      this.panel_right.Controls.Add(this.button_upPrint);
      this.panel_right.Controls.Add(this.button_ufPrint);
      this.panel_right.Controls.Add(this.button_cpPrint);
      this.panel_right.Controls.Add(this.button_cfPrint);
      this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel_right.Location = new System.Drawing.Point(548, 0);
      this.panel_right.Margin = new System.Windows.Forms.Padding(2);
      this.panel_right.Name = "panel_right";
      this.panel_right.Size = new System.Drawing.Size(214, 139);
      this.panel_right.TabIndex = 0;
      // 
      // button_upBrowse
      // 
      this.button_upBrowse.Location = new System.Drawing.Point(19, 96);
      this.button_upBrowse.Margin = new System.Windows.Forms.Padding(2);
      this.button_upBrowse.Name = "button_upBrowse";
      this.button_upBrowse.Size = new System.Drawing.Size(75, 23);
      this.button_upBrowse.TabIndex = 15;
      this.button_upBrowse.Text = "Browse...";
      this.button_upBrowse.UseVisualStyleBackColor = true;
      this.button_upBrowse.Click += new System.EventHandler(this.Button_upBrowse_Click);
      // 
      // button_ufBrowse
      // 
      this.button_ufBrowse.Location = new System.Drawing.Point(19, 69);
      this.button_ufBrowse.Margin = new System.Windows.Forms.Padding(2);
      this.button_ufBrowse.Name = "button_ufBrowse";
      this.button_ufBrowse.Size = new System.Drawing.Size(75, 23);
      this.button_ufBrowse.TabIndex = 11;
      this.button_ufBrowse.Text = "&Browse...";
      this.button_ufBrowse.UseVisualStyleBackColor = true;
      this.button_ufBrowse.Click += new System.EventHandler(this.Button_ufBrowse_Click);
      // 
      // button_cpBrowse
      // 
      this.button_cpBrowse.Location = new System.Drawing.Point(19, 43);
      this.button_cpBrowse.Margin = new System.Windows.Forms.Padding(2);
      this.button_cpBrowse.Name = "button_cpBrowse";
      this.button_cpBrowse.Size = new System.Drawing.Size(75, 23);
      this.button_cpBrowse.TabIndex = 7;
      this.button_cpBrowse.Text = "&Browse...";
      this.button_cpBrowse.UseVisualStyleBackColor = true;
      this.button_cpBrowse.Click += new System.EventHandler(this.Button_cpBrowse_Click);
      // 
      // button_cfBrowse
      // 
      this.button_cfBrowse.Location = new System.Drawing.Point(19, 17);
      this.button_cfBrowse.Margin = new System.Windows.Forms.Padding(2);
      this.button_cfBrowse.Name = "button_cfBrowse";
      this.button_cfBrowse.Size = new System.Drawing.Size(75, 23);
      this.button_cfBrowse.TabIndex = 3;
      this.button_cfBrowse.Text = "&Browse...";
      this.button_cfBrowse.UseVisualStyleBackColor = true;
      this.button_cfBrowse.Click += new System.EventHandler(this.Button_cfBrowse_Click);
      // 
      // button_upPrint
      // 
      this.button_upPrint.Location = new System.Drawing.Point(118, 96);
      this.button_upPrint.Margin = new System.Windows.Forms.Padding(2);
      this.button_upPrint.Name = "button_upPrint";
      this.button_upPrint.Size = new System.Drawing.Size(75, 23);
      this.button_upPrint.TabIndex = 16;
      this.button_upPrint.Text = "Print";
      this.button_upPrint.UseVisualStyleBackColor = true;
      this.button_upPrint.Click += new System.EventHandler(this.Button_upPrintSend_Click);
      // 
      // button_ufPrint
      // 
      this.button_ufPrint.Location = new System.Drawing.Point(118, 69);
      this.button_ufPrint.Margin = new System.Windows.Forms.Padding(2);
      this.button_ufPrint.Name = "button_ufPrint";
      this.button_ufPrint.Size = new System.Drawing.Size(75, 23);
      this.button_ufPrint.TabIndex = 12;
      this.button_ufPrint.Text = "Print";
      this.button_ufPrint.UseVisualStyleBackColor = true;
      this.button_ufPrint.Click += new System.EventHandler(this.Button_ufPrintSend_Click);
      // 
      // button_cpPrint
      // 
      this.button_cpPrint.Location = new System.Drawing.Point(118, 43);
      this.button_cpPrint.Margin = new System.Windows.Forms.Padding(2);
      this.button_cpPrint.Name = "button_cpPrint";
      this.button_cpPrint.Size = new System.Drawing.Size(75, 23);
      this.button_cpPrint.TabIndex = 8;
      this.button_cpPrint.Text = "Print";
      this.button_cpPrint.UseVisualStyleBackColor = true;
      this.button_cpPrint.Click += new System.EventHandler(this.Button_cpPrintSend_Click);
      // 
      // button_cfPrint
      // 
      this.button_cfPrint.Location = new System.Drawing.Point(118, 17);
      this.button_cfPrint.Margin = new System.Windows.Forms.Padding(2);
      this.button_cfPrint.Name = "button_cfPrint";
      this.button_cfPrint.Size = new System.Drawing.Size(75, 23);
      this.button_cfPrint.TabIndex = 4;
      this.button_cfPrint.Text = "Print";
      this.button_cfPrint.UseVisualStyleBackColor = true;
      this.button_cfPrint.Click += new System.EventHandler(this.Button_cfPrintSend_Click);
      // 
      // panel_left
      // 
      this.panel_left.BackColor = System.Drawing.Color.Transparent;
      this.panel_left.Controls.Add(this.label_upToPrint);
      this.panel_left.Controls.Add(this.label_ufToPrint);
      this.panel_left.Controls.Add(this.label_cpToPrint);
      this.panel_left.Controls.Add(this.label_cfToPrint);
      this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel_left.Location = new System.Drawing.Point(0, 0);
      this.panel_left.Margin = new System.Windows.Forms.Padding(2);
      this.panel_left.Name = "panel_left";
      this.panel_left.Size = new System.Drawing.Size(238, 139);
      this.panel_left.TabIndex = 0;
      // 
      // label_upToPrint
      // 
      this.label_upToPrint.AutoSize = true;
      this.label_upToPrint.Location = new System.Drawing.Point(13, 103);
      this.label_upToPrint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label_upToPrint.Name = "label_upToPrint";
      this.label_upToPrint.Size = new System.Drawing.Size(128, 13);
      this.label_upToPrint.TabIndex = 13;
      this.label_upToPrint.Text = "Unconditional Partial Text";
      // 
      // label_ufToPrint
      // 
      this.label_ufToPrint.AutoSize = true;
      this.label_ufToPrint.Location = new System.Drawing.Point(13, 76);
      this.label_ufToPrint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label_ufToPrint.Name = "label_ufToPrint";
      this.label_ufToPrint.Size = new System.Drawing.Size(121, 13);
      this.label_ufToPrint.TabIndex = 9;
      this.label_ufToPrint.Text = "Unconditional Final Text";
      // 
      // label_cpToPrint
      // 
      this.label_cpToPrint.AutoSize = true;
      this.label_cpToPrint.Location = new System.Drawing.Point(13, 50);
      this.label_cpToPrint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label_cpToPrint.Name = "label_cpToPrint";
      this.label_cpToPrint.Size = new System.Drawing.Size(115, 13);
      this.label_cpToPrint.TabIndex = 5;
      this.label_cpToPrint.Text = "Conditional Partial Text";
      // 
      // label_cfToPrint
      // 
      this.label_cfToPrint.AutoSize = true;
      this.label_cfToPrint.Location = new System.Drawing.Point(13, 23);
      this.label_cfToPrint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label_cfToPrint.Name = "label_cfToPrint";
      this.label_cfToPrint.Size = new System.Drawing.Size(108, 13);
      this.label_cfToPrint.TabIndex = 1;
      this.label_cfToPrint.Text = "Conditional Final Text";
      // 
      // label_prelienWarning
      // 
      this.label_prelienWarning.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.label_prelienWarning.AutoSize = true;
      this.label_prelienWarning.Location = new System.Drawing.Point(279, 21);
      this.label_prelienWarning.Name = "label_prelienWarning";
      this.label_prelienWarning.Size = new System.Drawing.Size(205, 13);
      this.label_prelienWarning.TabIndex = 18;
      this.label_prelienWarning.Text = "Pre-liens were selected but are not printed";
      this.label_prelienWarning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // panel_top
      // 
      this.panel_top.Controls.Add(this.label1);
      this.panel_top.Controls.Add(this.pictureBoxHelp);
      this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel_top.Location = new System.Drawing.Point(0, 0);
      this.panel_top.Margin = new System.Windows.Forms.Padding(2);
      this.panel_top.Name = "panel_top";
      this.panel_top.Size = new System.Drawing.Size(762, 44);
      this.panel_top.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(255, 26);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(128, 16);
      this.label1.TabIndex = 10;
      this.label1.Text = "Report format to use";
      // 
      // pictureBoxHelp
      // 
      this.pictureBoxHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBoxHelp.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBoxHelp.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.help;
      this.pictureBoxHelp.InitialImage = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.help;
      this.pictureBoxHelp.Location = new System.Drawing.Point(713, 16);
      this.pictureBoxHelp.Name = "pictureBoxHelp";
      this.pictureBoxHelp.Size = new System.Drawing.Size(28, 28);
      this.pictureBoxHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBoxHelp.TabIndex = 9;
      this.pictureBoxHelp.TabStop = false;
      this.pictureBoxHelp.Click += new System.EventHandler(this.PictureBoxHelp_Click);
      // 
      // panel_bottom
      // 
      this.panel_bottom.Controls.Add(this.label_prelienWarning);
      this.panel_bottom.Controls.Add(this.button_close);
      this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel_bottom.Location = new System.Drawing.Point(0, 183);
      this.panel_bottom.Margin = new System.Windows.Forms.Padding(2);
      this.panel_bottom.Name = "panel_bottom";
      this.panel_bottom.Size = new System.Drawing.Size(762, 79);
      this.panel_bottom.TabIndex = 0;
      // 
      // button_close
      // 
      this.button_close.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_close.Location = new System.Drawing.Point(344, 45);
      this.button_close.Margin = new System.Windows.Forms.Padding(2);
      this.button_close.Name = "button_close";
      this.button_close.Size = new System.Drawing.Size(75, 23);
      this.button_close.TabIndex = 17;
      this.button_close.Text = "&Close";
      this.button_close.UseVisualStyleBackColor = true;
      this.button_close.Click += new System.EventHandler(this.Button_close_Click);
      // 
      // ComplianceLienWaiverPrintingSendingModalForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.button_close;
      this.ClientSize = new System.Drawing.Size(762, 262);
      this.Controls.Add(this.panel_main);
      this.Controls.Add(this.panel_bottom);
      this.Controls.Add(this.panel_top);
      this.Margin = new System.Windows.Forms.Padding(2);
      this.MaximumSize = new System.Drawing.Size(1600, 300);
      this.MinimumSize = new System.Drawing.Size(778, 300);
      this.Name = "ComplianceLienWaiverPrintingSendingModalForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Print Lien Waivers";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComplianceLienWaiverPrintingSendingModalForm_FormClosing);
      this.panel_main.ResumeLayout(false);
      this.panel_center.ResumeLayout(false);
      this.panel_center.PerformLayout();
      this.panel_right.ResumeLayout(false);
      this.panel_left.ResumeLayout(false);
      this.panel_left.PerformLayout();
      this.panel_top.ResumeLayout(false);
      this.panel_top.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).EndInit();
      this.panel_bottom.ResumeLayout(false);
      this.panel_bottom.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel_main;
    private System.Windows.Forms.Panel panel_top;
    private System.Windows.Forms.Panel panel_bottom;
    private System.Windows.Forms.Button button_close;
    private System.Windows.Forms.Panel panel_center;
    private System.Windows.Forms.Panel panel_right;
    private System.Windows.Forms.Panel panel_left;
    private System.Windows.Forms.Label label_cfToPrint;
    private System.Windows.Forms.Label label_cpToPrint;
    private System.Windows.Forms.Label label_ufToPrint;
    private System.Windows.Forms.Label label_upToPrint;
    private System.Windows.Forms.TextBox textBox_upDesign;
    private System.Windows.Forms.TextBox textBox_ufDesign;
    private System.Windows.Forms.TextBox textBox_cpDesign;
    private System.Windows.Forms.TextBox textBox_cfDesign;
    private System.Windows.Forms.Button button_upPrint;
    private System.Windows.Forms.Button button_ufPrint;
    private System.Windows.Forms.Button button_cpPrint;
    private System.Windows.Forms.Button button_cfPrint;
    private System.Windows.Forms.Button button_upBrowse;
    private System.Windows.Forms.Button button_ufBrowse;
    private System.Windows.Forms.Button button_cpBrowse;
    private System.Windows.Forms.Button button_cfBrowse;
    private System.Windows.Forms.PictureBox pictureBoxHelp;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label_prelienWarning;
  }
}
