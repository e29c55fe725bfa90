namespace Sage.Business.CRE.JobCost.LienWaiverGeneration
{
    partial class QuickReceiveForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lienWaiverDataGrid = new System.Windows.Forms.DataGridView();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.persistWindowStateComponent1 = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lienWaiverDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lienWaiverDataGrid
            // 
            this.lienWaiverDataGrid.AllowUserToAddRows = false;
            this.lienWaiverDataGrid.AllowUserToDeleteRows = false;
            this.lienWaiverDataGrid.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
            this.lienWaiverDataGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.lienWaiverDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lienWaiverDataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lienWaiverDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lienWaiverDataGrid.Location = new System.Drawing.Point(12, 12);
            this.lienWaiverDataGrid.Name = "lienWaiverDataGrid";
            this.lienWaiverDataGrid.Size = new System.Drawing.Size(775, 288);
            this.lienWaiverDataGrid.TabIndex = 0;
            this.lienWaiverDataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.lienWaiverDataGrid_CellFormatting);
            this.lienWaiverDataGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lienWaiverDataGrid_CellMouseDown);
            this.lienWaiverDataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.lienWaiverDataGrid_CellValueChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(567, 306);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(107, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(454, 306);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(107, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.helpButton.Location = new System.Drawing.Point(680, 306);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(107, 23);
            this.helpButton.TabIndex = 3;
            this.helpButton.Text = "Help";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // persistWindowStateComponent1
            // 
            this.persistWindowStateComponent1.Form = this;
            this.persistWindowStateComponent1.PersistenceEnabled = true;
            this.persistWindowStateComponent1.SettingsFolderName = "QuickReceiveForm";
            // 
            // QuickReceiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 341);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.lienWaiverDataGrid);
            this.Name = "QuickReceiveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuickReceiveForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuickReceiveForm_FormClosed);
            this.Load += new System.EventHandler(this.QuickReceiveForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lienWaiverDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView lienWaiverDataGrid;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button helpButton;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent1;
    }
}
