namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    partial class MINOVIOBindingNavigator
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.LookupLbl = new System.Windows.Forms.ToolStripLabel();
            this.LookupToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.LookupSortToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FindToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.LookupToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.MoveToFirstToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MovePreviousToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MoveNextToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MoveToLastToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.InsertToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.attachmentsAndCustomFieldsToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.attachmentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.customFieldsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DummyNextBtn = new System.Windows.Forms.Button();
            this.DummyMovePreviousBtn = new System.Windows.Forms.Button();
            this.DummyInsertBtn = new System.Windows.Forms.Button();
            this.DummyFindBtn = new System.Windows.Forms.Button();
            this.DummySortBtn = new System.Windows.Forms.Button();
            this.DummyDeleteBtn = new System.Windows.Forms.Button();
            this.DummyAttachmentsBtn = new System.Windows.Forms.Button();
            this.DummyCustomFieldsBtn = new System.Windows.Forms.Button();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LookupLbl,
            this.LookupToolStripComboBox,
            this.LookupSortToolStripButton,
            this.FindToolStripButton,
            this.LookupToolStripSeparator,
            this.MoveToFirstToolStripButton,
            this.MovePreviousToolStripButton,
            this.MoveNextToolStripButton,
            this.MoveToLastToolStripButton,
            this.toolStripSeparator1,
            this.InsertToolStripButton,
            this.DeleteToolStripButton,
            this.attachmentsAndCustomFieldsToolStripSeparator,
            this.attachmentToolStripButton,
            this.customFieldsToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(611, 25);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            // 
            // LookupLbl
            // 
            this.LookupLbl.Name = "LookupLbl";
            this.LookupLbl.Size = new System.Drawing.Size(86, 22);
            this.LookupLbl.Text = "toolStripLabel1";
            this.LookupLbl.Visible = false;
            // 
            // LookupToolStripComboBox
            // 
            this.LookupToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LookupToolStripComboBox.DropDownWidth = 400;
            this.LookupToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LookupToolStripComboBox.Name = "LookupToolStripComboBox";
            this.LookupToolStripComboBox.Size = new System.Drawing.Size(270, 25);
            this.LookupToolStripComboBox.Visible = false;
            this.LookupToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.LookupToolStripComboBox_SelectedIndexChanged);
            // 
            // LookupSortToolStripButton
            // 
            this.LookupSortToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LookupSortToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.iaorder;
            this.LookupSortToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.LookupSortToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LookupSortToolStripButton.Name = "LookupSortToolStripButton";
            this.LookupSortToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.LookupSortToolStripButton.Text = "Find";
            this.LookupSortToolStripButton.ToolTipText = "Sort Order Alt+T";
            this.LookupSortToolStripButton.Visible = false;
            this.LookupSortToolStripButton.Click += new System.EventHandler(this.LookupSortToolStripButton_Click);
            // 
            // FindToolStripButton
            // 
            this.FindToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FindToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.find;
            this.FindToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FindToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindToolStripButton.Name = "FindToolStripButton";
            this.FindToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.FindToolStripButton.Text = "Find";
            this.FindToolStripButton.ToolTipText = "Find Alt+F";
            this.FindToolStripButton.Visible = false;
            this.FindToolStripButton.Click += new System.EventHandler(this.FindToolStripButton_Click);
            // 
            // LookupToolStripSeparator
            // 
            this.LookupToolStripSeparator.Name = "LookupToolStripSeparator";
            this.LookupToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            this.LookupToolStripSeparator.Visible = false;
            // 
            // MoveToFirstToolStripButton
            // 
            this.MoveToFirstToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoveToFirstToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.FirstRow;
            this.MoveToFirstToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MoveToFirstToolStripButton.ImageTransparentColor = System.Drawing.Color.Silver;
            this.MoveToFirstToolStripButton.Name = "MoveToFirstToolStripButton";
            this.MoveToFirstToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoveToFirstToolStripButton.Text = "First";
            this.MoveToFirstToolStripButton.Click += new System.EventHandler(this.MoveToFirstToolStripButton_Click);
            // 
            // MovePreviousToolStripButton
            // 
            this.MovePreviousToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MovePreviousToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.previous;
            this.MovePreviousToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MovePreviousToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MovePreviousToolStripButton.Name = "MovePreviousToolStripButton";
            this.MovePreviousToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MovePreviousToolStripButton.Text = "Previous";
            this.MovePreviousToolStripButton.ToolTipText = "Previous  Alt+P";
            this.MovePreviousToolStripButton.Click += new System.EventHandler(this.MovePreviousToolStripButton_Click);
            // 
            // MoveNextToolStripButton
            // 
            this.MoveNextToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoveNextToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.next;
            this.MoveNextToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MoveNextToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoveNextToolStripButton.Name = "MoveNextToolStripButton";
            this.MoveNextToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoveNextToolStripButton.Text = "Next";
            this.MoveNextToolStripButton.ToolTipText = "Next  Alt+N  ";
            this.MoveNextToolStripButton.Click += new System.EventHandler(this.MoveNextToolStripButton_Click);
            // 
            // MoveToLastToolStripButton
            // 
            this.MoveToLastToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoveToLastToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.LastRow;
            this.MoveToLastToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MoveToLastToolStripButton.ImageTransparentColor = System.Drawing.Color.Silver;
            this.MoveToLastToolStripButton.Name = "MoveToLastToolStripButton";
            this.MoveToLastToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoveToLastToolStripButton.Text = "Last";
            this.MoveToLastToolStripButton.ToolTipText = "Last";
            this.MoveToLastToolStripButton.Click += new System.EventHandler(this.MoveToLastToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // InsertToolStripButton
            // 
            this.InsertToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InsertToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.InsertRow;
            this.InsertToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.InsertToolStripButton.ImageTransparentColor = System.Drawing.Color.Silver;
            this.InsertToolStripButton.Name = "InsertToolStripButton";
            this.InsertToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.InsertToolStripButton.Text = "Add New";
            this.InsertToolStripButton.ToolTipText = "Add New Alt+I";
            this.InsertToolStripButton.Click += new System.EventHandler(this.InsertToolStripButton_Click);
            // 
            // DeleteToolStripButton
            // 
            this.DeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.delete;
            this.DeleteToolStripButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DeleteToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteToolStripButton.Text = "Delete";
            this.DeleteToolStripButton.ToolTipText = "Delete Alt+D";
            this.DeleteToolStripButton.Click += new System.EventHandler(this.DeleteToolStripButton_Click);
            // 
            // attachmentsAndCustomFieldsToolStripSeparator
            // 
            this.attachmentsAndCustomFieldsToolStripSeparator.Name = "attachmentsAndCustomFieldsToolStripSeparator";
            this.attachmentsAndCustomFieldsToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // attachmentToolStripButton
            // 
            this.attachmentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.attachmentToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.attach;
            this.attachmentToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.attachmentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.attachmentToolStripButton.Name = "attachmentToolStripButton";
            this.attachmentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.attachmentToolStripButton.Text = "Attachments";
            this.attachmentToolStripButton.ToolTipText = "Attachments Alt+A";
            this.attachmentToolStripButton.Visible = false;
            this.attachmentToolStripButton.Click += new System.EventHandler(this.attachmentToolStripButton_Click);
            // 
            // customFieldsToolStripButton
            // 
            this.customFieldsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.customFieldsToolStripButton.Image = global::Sage.Windows.Forms.CRE.AccountsPayable.Properties.Resources.custfld;
            this.customFieldsToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.customFieldsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customFieldsToolStripButton.Name = "customFieldsToolStripButton";
            this.customFieldsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.customFieldsToolStripButton.Text = "Custom Fields";
            this.customFieldsToolStripButton.ToolTipText = "Custom Fields Alt+U";
            this.customFieldsToolStripButton.Visible = false;
            this.customFieldsToolStripButton.Click += new System.EventHandler(this.customFieldsToolStripButton_Click);
            // 
            // DummyNextBtn
            // 
            this.DummyNextBtn.Location = new System.Drawing.Point(428, 2);
            this.DummyNextBtn.Name = "DummyNextBtn";
            this.DummyNextBtn.Size = new System.Drawing.Size(1, 1);
            this.DummyNextBtn.TabIndex = 1;
            this.DummyNextBtn.TabStop = false;
            this.DummyNextBtn.Text = "&Next";
            this.DummyNextBtn.UseVisualStyleBackColor = true;
            this.DummyNextBtn.Click += new System.EventHandler(this.DummyNextBtn_Click);
            // 
            // DummyMovePreviousBtn
            // 
            this.DummyMovePreviousBtn.Location = new System.Drawing.Point(345, 2);
            this.DummyMovePreviousBtn.Name = "DummyMovePreviousBtn";
            this.DummyMovePreviousBtn.Size = new System.Drawing.Size(1, 1);
            this.DummyMovePreviousBtn.TabIndex = 2;
            this.DummyMovePreviousBtn.TabStop = false;
            this.DummyMovePreviousBtn.Text = "&Previous";
            this.DummyMovePreviousBtn.UseVisualStyleBackColor = true;
            this.DummyMovePreviousBtn.Click += new System.EventHandler(this.DummyMovePreviousBtn_Click);
            // 
            // DummyInsertBtn
            // 
            this.DummyInsertBtn.Location = new System.Drawing.Point(264, 0);
            this.DummyInsertBtn.Name = "DummyInsertBtn";
            this.DummyInsertBtn.Size = new System.Drawing.Size(1, 1);
            this.DummyInsertBtn.TabIndex = 3;
            this.DummyInsertBtn.TabStop = false;
            this.DummyInsertBtn.Text = "&Insert";
            this.DummyInsertBtn.UseVisualStyleBackColor = true;
            this.DummyInsertBtn.Click += new System.EventHandler(this.DummyInsertBtn_Click);
            // 
            // DummyFindBtn
            // 
            this.DummyFindBtn.Location = new System.Drawing.Point(345, 0);
            this.DummyFindBtn.Name = "DummyFindBtn";
            this.DummyFindBtn.Size = new System.Drawing.Size(1, 1);
            this.DummyFindBtn.TabIndex = 4;
            this.DummyFindBtn.TabStop = false;
            this.DummyFindBtn.Text = "&Find";
            this.DummyFindBtn.UseVisualStyleBackColor = true;
            this.DummyFindBtn.Visible = false;
            this.DummyFindBtn.Click += new System.EventHandler(this.DummyFindBtn_Click);
            // 
            // DummySortBtn
            // 
            this.DummySortBtn.Location = new System.Drawing.Point(345, 0);
            this.DummySortBtn.Name = "DummySortBtn";
            this.DummySortBtn.Size = new System.Drawing.Size(1, 1);
            this.DummySortBtn.TabIndex = 4;
            this.DummySortBtn.TabStop = false;
            this.DummySortBtn.Text = "Sor&t";
            this.DummySortBtn.UseVisualStyleBackColor = true;
            this.DummySortBtn.Visible = false;
            this.DummySortBtn.Click += new System.EventHandler(this.DummySortBtn_Click);
            // 
            // DummyDeleteBtn
            // 
            this.DummyDeleteBtn.Location = new System.Drawing.Point(264, 0);
            this.DummyDeleteBtn.Name = "DummyDeleteBtn";
            this.DummyDeleteBtn.Size = new System.Drawing.Size(1, 1);
            this.DummyDeleteBtn.TabIndex = 5;
            this.DummyDeleteBtn.TabStop = false;
            this.DummyDeleteBtn.Text = "&Delete";
            this.DummyDeleteBtn.UseVisualStyleBackColor = true;
            this.DummyDeleteBtn.Click += new System.EventHandler(this.DummyDeleteBtn_Click);
            // 
            // DummyAttachmentsBtn
            // 
            this.DummyAttachmentsBtn.Location = new System.Drawing.Point(437, 0);
            this.DummyAttachmentsBtn.Name = "DummyAttachmentsBtn";
            this.DummyAttachmentsBtn.Size = new System.Drawing.Size(1, 1);
            this.DummyAttachmentsBtn.TabIndex = 6;
            this.DummyAttachmentsBtn.TabStop = false;
            this.DummyAttachmentsBtn.Text = "&Attachments";
            this.DummyAttachmentsBtn.UseVisualStyleBackColor = true;
            this.DummyAttachmentsBtn.Visible = false;
            this.DummyAttachmentsBtn.Click += new System.EventHandler(this.DummyAttachmentsBtn_Click);
            // 
            // DummyCustomFieldsBtn
            // 
            this.DummyCustomFieldsBtn.Location = new System.Drawing.Point(264, 0);
            this.DummyCustomFieldsBtn.Name = "DummyCustomFieldsBtn";
            this.DummyCustomFieldsBtn.Size = new System.Drawing.Size(1, 1);
            this.DummyCustomFieldsBtn.TabIndex = 7;
            this.DummyCustomFieldsBtn.TabStop = false;
            this.DummyCustomFieldsBtn.Text = "C&ustom Fields";
            this.DummyCustomFieldsBtn.UseVisualStyleBackColor = true;
            this.DummyCustomFieldsBtn.Visible = false;
            this.DummyCustomFieldsBtn.Click += new System.EventHandler(this.DummyCustomFieldsBtn_Click);
            // 
            // MINOVIOBindingNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.DummyNextBtn);
            this.Controls.Add(this.DummyInsertBtn);
            this.Controls.Add(this.DummyDeleteBtn);
            this.Controls.Add(this.DummyMovePreviousBtn);
            this.Controls.Add(this.DummyFindBtn);
            this.Controls.Add(this.DummySortBtn);
            this.Controls.Add(this.DummyAttachmentsBtn);
            this.Controls.Add(this.DummyCustomFieldsBtn);
            this.Name = "MINOVIOBindingNavigator";
            this.Size = new System.Drawing.Size(611, 33);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton MoveToFirstToolStripButton;
        private System.Windows.Forms.ToolStripButton MovePreviousToolStripButton;
        private System.Windows.Forms.ToolStripButton MoveNextToolStripButton;
        private System.Windows.Forms.ToolStripButton MoveToLastToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton InsertToolStripButton;
        private System.Windows.Forms.ToolStripButton DeleteToolStripButton;
        private System.Windows.Forms.ToolStripComboBox LookupToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator LookupToolStripSeparator;
        private System.Windows.Forms.ToolStripLabel LookupLbl;
        private System.Windows.Forms.ToolStripSeparator attachmentsAndCustomFieldsToolStripSeparator;
        private System.Windows.Forms.ToolStripButton attachmentToolStripButton;
        private System.Windows.Forms.ToolStripButton customFieldsToolStripButton;
        private System.Windows.Forms.Button DummyNextBtn;
        private System.Windows.Forms.Button DummyMovePreviousBtn;
        private System.Windows.Forms.ToolStripButton FindToolStripButton;
        private System.Windows.Forms.Button DummyInsertBtn;
        private System.Windows.Forms.Button DummyFindBtn;
        private System.Windows.Forms.Button DummySortBtn;
        private System.Windows.Forms.Button DummyDeleteBtn;
        private System.Windows.Forms.Button DummyAttachmentsBtn;
        private System.Windows.Forms.Button DummyCustomFieldsBtn;
        private System.Windows.Forms.ToolStripButton LookupSortToolStripButton;
    }
}
