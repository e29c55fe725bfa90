namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    partial class SectionControlSyncfusion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button prefillButton;
        protected Sage.Windows.Forms.CompositeControls.EditGridComponentSyncfusion editGridComponent;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (editGridComponent != null)
                {
                    editGridComponent.Dispose();
                    editGridComponent = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prefillButton = new System.Windows.Forms.Button();
            this.editGridComponent = new Sage.Windows.Forms.CompositeControls.EditGridComponentSyncfusion(this.components);
            this.SuspendLayout();
            // 
            // prefillButton
            // 
            this.prefillButton.Location = new System.Drawing.Point(7, 7);
            this.prefillButton.Name = "prefillButton";
            this.prefillButton.Size = new System.Drawing.Size(100, 23);
            this.prefillButton.TabIndex = 1;
            this.prefillButton.Tag = "650";
            this.prefillButton.Text = "Prefill Previous";
            this.prefillButton.UseVisualStyleBackColor = true;
            this.prefillButton.Click += new System.EventHandler(this.prefillButton_Click);
            // 
            // editGridComponent
            // 
            this.editGridComponent.GridControl = null;
            this.editGridComponent.TaskSession = null;
            this.editGridComponent.ValidateWhenCancelableMessageReceived = true;
            // 
            // SectionControlSyncfusion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prefillButton);
            this.Name = "SectionControl";
            this.Size = new System.Drawing.Size(300, 250);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
