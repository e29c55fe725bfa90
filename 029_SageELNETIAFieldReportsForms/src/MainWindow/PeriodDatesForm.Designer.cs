namespace Sage.ELNETIA.FieldReportsForms.MainWindow
{
    partial class PeriodDatesForm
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
            this.label = new System.Windows.Forms.Label();
            this.BeginLabel = new System.Windows.Forms.Label();
            this.EndLabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.EndDateTimePickerExt2 = new Sage.Windows.Forms.SyncfusionExtensions.DateTimePickerExt2();
            this.BeginDateTimePickerExt2 = new Sage.Windows.Forms.SyncfusionExtensions.DateTimePickerExt2();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTimePickerExt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTimePickerExt2.Calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTimePickerExt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTimePickerExt2.Calendar)).BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label.Location = new System.Drawing.Point(12, 9);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(354, 39);
            this.label.TabIndex = 0;
            this.label.Text = "Select the dates the pay period begins (optional) and ends (required).\r\n";
            // 
            // BeginLabel
            // 
            this.BeginLabel.AutoSize = true;
            this.BeginLabel.Location = new System.Drawing.Point(12, 61);
            this.BeginLabel.Name = "BeginLabel";
            this.BeginLabel.Size = new System.Drawing.Size(90, 13);
            this.BeginLabel.TabIndex = 1;
            this.BeginLabel.Text = "Period begin date";
            // 
            // EndLabel
            // 
            this.EndLabel.AutoSize = true;
            this.EndLabel.Location = new System.Drawing.Point(199, 61);
            this.EndLabel.Name = "EndLabel";
            this.EndLabel.Size = new System.Drawing.Size(82, 13);
            this.EndLabel.TabIndex = 3;
            this.EndLabel.Text = "Period end date";
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(85, 129);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 5;
            this.OKbutton.Text = "&OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(202, 129);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // EndDateTimePickerExt2
            // 
            this.EndDateTimePickerExt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this.EndDateTimePickerExt2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EndDateTimePickerExt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // 
            // 
            this.EndDateTimePickerExt2.Calendar.AllowMultipleSelection = false;
            this.EndDateTimePickerExt2.Calendar.Culture = new System.Globalization.CultureInfo("en-US");
            this.EndDateTimePickerExt2.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDateTimePickerExt2.Calendar.DaysFont = new System.Drawing.Font("Tahoma", 7F);
            this.EndDateTimePickerExt2.Calendar.DaysHeaderInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(238))))));
            this.EndDateTimePickerExt2.Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EndDateTimePickerExt2.Calendar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDateTimePickerExt2.Calendar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EndDateTimePickerExt2.Calendar.HeaderStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.EndDateTimePickerExt2.Calendar.HeadForeColor = System.Drawing.SystemColors.ControlText;
            this.EndDateTimePickerExt2.Calendar.Location = new System.Drawing.Point(0, 0);
            this.EndDateTimePickerExt2.Calendar.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.EndDateTimePickerExt2.Calendar.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.EndDateTimePickerExt2.Calendar.Name = "monthCalendar";
            // 
            // 
            // 
            this.EndDateTimePickerExt2.Calendar.NoneButton.Location = new System.Drawing.Point(103, 0);
            this.EndDateTimePickerExt2.Calendar.ScrollButtonSize = new System.Drawing.Size(15, 15);
            this.EndDateTimePickerExt2.Calendar.SelectedDates = new System.DateTime[] { System.DateTime.Today };
            this.EndDateTimePickerExt2.Calendar.Size = new System.Drawing.Size(175, 174);
            this.EndDateTimePickerExt2.Calendar.SizeToFit = true;
            this.EndDateTimePickerExt2.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
            this.EndDateTimePickerExt2.Calendar.TabIndex = 0;
            this.EndDateTimePickerExt2.Calendar.ThemedEnabledGrid = true;
            // 
            // 
            // 
            this.EndDateTimePickerExt2.Calendar.TodayButton.Location = new System.Drawing.Point(0, 0);
            this.EndDateTimePickerExt2.Calendar.TodayButton.Size = new System.Drawing.Size(103, 20);
            this.EndDateTimePickerExt2.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
            this.EndDateTimePickerExt2.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
            this.EndDateTimePickerExt2.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDateTimePickerExt2.CalendarSize = new System.Drawing.Size(176, 176);
            this.EndDateTimePickerExt2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.EndDateTimePickerExt2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.EndDateTimePickerExt2.Culture = new System.Globalization.CultureInfo("en-US");
            this.EndDateTimePickerExt2.DigitYear = 2000;
            this.EndDateTimePickerExt2.DropDownImage = null;
            this.EndDateTimePickerExt2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EndDateTimePickerExt2.IsNullDate = true;
            this.EndDateTimePickerExt2.Location = new System.Drawing.Point(202, 77);
            this.EndDateTimePickerExt2.Margin = new System.Windows.Forms.Padding(2);
            this.EndDateTimePickerExt2.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.EndDateTimePickerExt2.Name = "EndDateTimePickerExt2";
            this.EndDateTimePickerExt2.NullModeKeyReset = Syncfusion.Windows.Forms.Tools.NullModeKeyReset.Backspace;
            this.EndDateTimePickerExt2.NullString = " ";
            this.EndDateTimePickerExt2.ShowCheckBox = false;
            this.EndDateTimePickerExt2.Size = new System.Drawing.Size(145, 20);
            this.EndDateTimePickerExt2.TabForwarding = true;
            this.EndDateTimePickerExt2.TabIndex = 4;
            this.EndDateTimePickerExt2.ThemedChildControls = true;
            this.EndDateTimePickerExt2.ThemesEnabled = true;
            this.EndDateTimePickerExt2.UseCurrentCulture = true;
            this.EndDateTimePickerExt2.Value = System.DateTime.Today;
            // 
            // BeginDateTimePickerExt2
            // 
            this.BeginDateTimePickerExt2.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this.BeginDateTimePickerExt2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.BeginDateTimePickerExt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // 
            // 
            this.BeginDateTimePickerExt2.Calendar.AllowMultipleSelection = false;
            this.BeginDateTimePickerExt2.Calendar.Culture = new System.Globalization.CultureInfo("en-US");
            this.BeginDateTimePickerExt2.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BeginDateTimePickerExt2.Calendar.DaysFont = new System.Drawing.Font("Tahoma", 7F);
            this.BeginDateTimePickerExt2.Calendar.DaysHeaderInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(238))))));
            this.BeginDateTimePickerExt2.Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BeginDateTimePickerExt2.Calendar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BeginDateTimePickerExt2.Calendar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BeginDateTimePickerExt2.Calendar.HeaderStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.BeginDateTimePickerExt2.Calendar.HeadForeColor = System.Drawing.SystemColors.ControlText;
            this.BeginDateTimePickerExt2.Calendar.Location = new System.Drawing.Point(0, 0);
            this.BeginDateTimePickerExt2.Calendar.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.BeginDateTimePickerExt2.Calendar.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.BeginDateTimePickerExt2.Calendar.Name = "monthCalendar";
            // 
            // 
            // 
            this.BeginDateTimePickerExt2.Calendar.NoneButton.Location = new System.Drawing.Point(103, 0);
            this.BeginDateTimePickerExt2.Calendar.ScrollButtonSize = new System.Drawing.Size(15, 15);
            this.BeginDateTimePickerExt2.Calendar.SelectedDates = new System.DateTime[] { System.DateTime.Today };
            this.BeginDateTimePickerExt2.Calendar.Size = new System.Drawing.Size(175, 174);
            this.BeginDateTimePickerExt2.Calendar.SizeToFit = true;
            this.BeginDateTimePickerExt2.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
            this.BeginDateTimePickerExt2.Calendar.TabIndex = 0;
            this.BeginDateTimePickerExt2.Calendar.ThemedEnabledGrid = true;
            // 
            // 
            // 
            this.BeginDateTimePickerExt2.Calendar.TodayButton.Location = new System.Drawing.Point(0, 0);
            this.BeginDateTimePickerExt2.Calendar.TodayButton.Size = new System.Drawing.Size(103, 20);
            this.BeginDateTimePickerExt2.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
            this.BeginDateTimePickerExt2.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
            this.BeginDateTimePickerExt2.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BeginDateTimePickerExt2.CalendarSize = new System.Drawing.Size(176, 176);
            this.BeginDateTimePickerExt2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.BeginDateTimePickerExt2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.BeginDateTimePickerExt2.Culture = new System.Globalization.CultureInfo("en-US");
            this.BeginDateTimePickerExt2.DigitYear = 2000;
            this.BeginDateTimePickerExt2.DropDownImage = null;
            this.BeginDateTimePickerExt2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BeginDateTimePickerExt2.IsNullDate = true;
            this.BeginDateTimePickerExt2.Location = new System.Drawing.Point(15, 77);
            this.BeginDateTimePickerExt2.Margin = new System.Windows.Forms.Padding(2);
            this.BeginDateTimePickerExt2.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.BeginDateTimePickerExt2.Name = "BeginDateTimePickerExt2";
            this.BeginDateTimePickerExt2.NullModeKeyReset = Syncfusion.Windows.Forms.Tools.NullModeKeyReset.Backspace;
            this.BeginDateTimePickerExt2.NullString = " ";
            this.BeginDateTimePickerExt2.ShowCheckBox = false;
            this.BeginDateTimePickerExt2.Size = new System.Drawing.Size(145, 20);
            this.BeginDateTimePickerExt2.TabForwarding = true;
            this.BeginDateTimePickerExt2.TabIndex = 2;
            this.BeginDateTimePickerExt2.ThemedChildControls = true;
            this.BeginDateTimePickerExt2.ThemesEnabled = true;
            this.BeginDateTimePickerExt2.UseCurrentCulture = true;
            this.BeginDateTimePickerExt2.Value = System.DateTime.Today;
            // 
            // PeriodDatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(363, 189);
            this.Controls.Add(this.EndDateTimePickerExt2);
            this.Controls.Add(this.BeginDateTimePickerExt2);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.EndLabel);
            this.Controls.Add(this.BeginLabel);
            this.Controls.Add(this.label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeriodDatesForm";
            this.Text = "Period Begin and End Dates";
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTimePickerExt2.Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTimePickerExt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTimePickerExt2.Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTimePickerExt2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label BeginLabel;
        private System.Windows.Forms.Label EndLabel;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button cancelButton;
        private Sage.Windows.Forms.SyncfusionExtensions.DateTimePickerExt2 EndDateTimePickerExt2;
        private Sage.Windows.Forms.SyncfusionExtensions.DateTimePickerExt2 BeginDateTimePickerExt2;
    }
}
