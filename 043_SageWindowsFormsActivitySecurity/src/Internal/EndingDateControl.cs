/*
 * Hosts a two-choice setting for when a user's access ends: "never", or "after" a date chosen in
 * the picker. The Date property maps "never" to DateTime.MaxValue and any other value to the
 * picker, and it keeps the radio buttons and the picker's null display in step. Checking "after"
 * fills the picker from DatePrefill. Any radio change or picker edit raises DataChanged. The
 * constructor wires the picker to the disable-date column through a validation manager, so
 * DisplayDateRangeWarning can show a warning beside it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using Sage.Windows.Forms.SyncfusionExtensions;

using Sage.Data.AOF;
using Sage.Business.Security;

using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Summary description for EndingDateControl.
	/// </summary>
    internal class EndingDateControl : System.Windows.Forms.UserControl
	{
		#region Events
		/// <summary>
		/// Event for data changes
		/// </summary>
		public event EventHandler DataChanged;
		#endregion

		#region Variables
		/// <summary>
		/// Value put into the picker whenever "after" becomes checked; it defaults to today unless
		/// the owner supplies the stored date.
		/// </summary>
		private System.DateTime _datePrefill = DateTime.Today;
		/// <summary>
		/// Working set handed to the validation manager at activation; it carries the control
		/// extender under the manager's ControlExtender key.
		/// </summary>
		private Sage.AOF.WorkingSet _workingSet = new Sage.AOF.WorkingSet();
		#endregion

		#region Controls
		private System.ComponentModel.IContainer components = null;
		private Sage.Windows.Forms.SyncfusionExtensions.DateTimePickerExt2 disableUserOnDateTimePickerExt;
		private System.Windows.Forms.RadioButton afterRadioButton;
		private System.Windows.Forms.RadioButton neverRadioButton;
		private Sage.Windows.Forms.AOF.AgentControlExtender agentControlExtender;
        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion formValidationManagerAgent;
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Constructor
		/// </summary>
		public EndingDateControl()
		{
            this.InitializeComponent();

			// InitializeComponent must run first, because it creates both components and sets
			// ControlExtender to the key used here.
			_workingSet.AddValue(formValidationManagerAgent.ControlExtender, agentControlExtender);
            // Replaces the designer's mapping name, so warnings raised against the disable-date
            // column land on this picker.
            agentControlExtender.SetMappingName(disableUserOnDateTimePickerExt, UserAuthenticationClass.DisableDateColumnName);

			// ParentContainer is set before Activate, since the designer leaves it null.
			this.formValidationManagerAgent.ParentContainer = this;
			this.formValidationManagerAgent.Activate((Sage.AOF.IWorkingSet)this._workingSet);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The key date this controls
		/// </summary>
		[Browsable(true)]
		public System.DateTime Date
		{
			get
			{
				// "Never" wins whatever the picker still holds, because the picker is not cleared
				// to a value, only shown as null.
				if (this.neverRadioButton.Checked == true)
				{
					return DateTime.MaxValue;
				}
				else
				{
					return this.disableUserOnDateTimePickerExt.Value;
				}
			}
			set
			{
                // Only the date part is compared, so any time on 9999-12-31 counts as "never"; for
                // example, 9999-12-31 10:00 selects the never button.
                if(DateTime.MaxValue.Date.Equals(value.Date) == false)
				{
					this.afterRadioButton.Checked = true;
					// Checking "after" just above may fire the CheckedChanged handler, which loads
					// DatePrefill; this line and the next then overwrite it with the requested
					// value, so this order must be kept.
					this.disableUserOnDateTimePickerExt.IsNullDate = false;
					this.disableUserOnDateTimePickerExt.Value = value;
				}
				else 
				{
					this.neverRadioButton.Checked = true;
					// Checking "never" unchecks "after" and its handler already nulls the picker;
					// setting it here also covers the case where "after" was not checked.
					this.disableUserOnDateTimePickerExt.IsNullDate = true;
				}
			}
		}

		/// <summary>
		/// The key date pre-filled from the user security record if there is one.
		/// This prevents resetting the key date to today's date even though the
		/// user has not changed the date from the original value.
		/// </summary>
		[Browsable(false)]
		public System.DateTime DatePrefill
		{
			get
			{
				return this._datePrefill;
			}
			set
			{
				this._datePrefill = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Calls the option panel manager to display a warning by the date time picker
		/// if the date is before the beginning/effective date
		/// </summary>
		public void DisplayDateRangeWarning()
		{
			RowColumnException exception = new RowColumnException(null, 
                UserAuthenticationClass.DisableDateColumnName,
				Strings.UserSetupWarningEndingDateAfterBeginningDate, 
				DataRowAction.Nothing, 
				RowColumnException.MessageType.Warning);

			this.formValidationManagerAgent.Warning(null, exception);
		}
		#endregion

		#region Event Handling Methods
		/// <summary>
		/// Enable/disable date display
		/// </summary>
        private void afterRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enabled/disable the dtpicker control
            (this.disableUserOnDateTimePickerExt).Enabled = this.afterRadioButton.Checked;
            // The handler runs for both checking and unchecking "after", so DataChanged is raised
            // twice per user toggle only if both paths fire; here each call raises it once.
            if(this.afterRadioButton.Checked == false)
            {
                (this.disableUserOnDateTimePickerExt).IsNullDate = true;
            }
            else
            {
                (this.disableUserOnDateTimePickerExt).Value = this.DatePrefill;
            }

            //Raise the data changed event
            if(this.DataChanged != null)
            {
                // Raised even when the change came from the Date setter, not from the user.
                this.DataChanged(this, new EventArgs());
            }
        }

		/// <summary>
		/// Event fired when the value of the date pisker has been changed
		/// </summary>
		private void disableUserOnDateTimePickerExt_ValueChanged(object sender, System.EventArgs e)
		{
			//Raise the data changed event
			if(this.DataChanged != null)
			{
				this.DataChanged(this, new EventArgs());
			}
		}
		#endregion

        #region Overridden Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only managed components held by the designer container are released here.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose (disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EndingDateControl));
            this.disableUserOnDateTimePickerExt = new Sage.Windows.Forms.SyncfusionExtensions.DateTimePickerExt2();
            this.afterRadioButton = new System.Windows.Forms.RadioButton();
            this.neverRadioButton = new System.Windows.Forms.RadioButton();
            this.agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.formValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            ((System.ComponentModel.ISupportInitialize)(this.disableUserOnDateTimePickerExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disableUserOnDateTimePickerExt.Calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // disableUserOnDateTimePickerExt
            // 
            this.disableUserOnDateTimePickerExt.BackgroundColor = new Syncfusion.Drawing.BrushInfo();
            this.disableUserOnDateTimePickerExt.Calendar.AllowMultipleSelection = false;
            this.disableUserOnDateTimePickerExt.Calendar.Culture = new System.Globalization.CultureInfo("en-US");
            this.disableUserOnDateTimePickerExt.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disableUserOnDateTimePickerExt.Calendar.DaysFont = new System.Drawing.Font("Tahoma", 7F);
            this.disableUserOnDateTimePickerExt.Calendar.DaysHeaderInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(238))))));
            this.disableUserOnDateTimePickerExt.Calendar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.Dock")));
            this.disableUserOnDateTimePickerExt.Calendar.Font = ((System.Drawing.Font)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.Font")));
            this.disableUserOnDateTimePickerExt.Calendar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.disableUserOnDateTimePickerExt.Calendar.HeaderStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.disableUserOnDateTimePickerExt.Calendar.HeadForeColor = System.Drawing.SystemColors.ControlText;
            this.disableUserOnDateTimePickerExt.Calendar.Location = ((System.Drawing.Point)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.Location")));
            this.disableUserOnDateTimePickerExt.Calendar.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.disableUserOnDateTimePickerExt.Calendar.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.disableUserOnDateTimePickerExt.Calendar.Name = "monthCalendar";
            this.disableUserOnDateTimePickerExt.Calendar.NoneButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.NoneButton.ImeMode")));
            this.disableUserOnDateTimePickerExt.Calendar.NoneButton.Location = ((System.Drawing.Point)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.NoneButton.Location")));
            this.disableUserOnDateTimePickerExt.Calendar.NoneButton.Visible = ((bool)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.NoneButton.Visible")));
            this.disableUserOnDateTimePickerExt.Calendar.ScrollButtonSize = new System.Drawing.Size(15, 15);
            this.disableUserOnDateTimePickerExt.Calendar.SelectedDates = new System.DateTime[] {
        new System.DateTime(1753, 1, 1, 0, 0, 0, 0)};
            this.disableUserOnDateTimePickerExt.Calendar.Size = ((System.Drawing.Size)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.Size")));
            this.disableUserOnDateTimePickerExt.Calendar.SizeToFit = true;
            this.disableUserOnDateTimePickerExt.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
            this.disableUserOnDateTimePickerExt.Calendar.TabIndex = ((int)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.TabIndex")));
            this.disableUserOnDateTimePickerExt.Calendar.TodayButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.TodayButton.ImeMode")));
            this.disableUserOnDateTimePickerExt.Calendar.TodayButton.Location = ((System.Drawing.Point)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.TodayButton.Location")));
            this.disableUserOnDateTimePickerExt.Calendar.TodayButton.Size = ((System.Drawing.Size)(resources.GetObject("disableUserOnDateTimePickerExt.Calendar.TodayButton.Size")));
            this.disableUserOnDateTimePickerExt.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
            this.disableUserOnDateTimePickerExt.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
            this.disableUserOnDateTimePickerExt.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disableUserOnDateTimePickerExt.CalendarSize = new System.Drawing.Size(176, 176);
            this.disableUserOnDateTimePickerExt.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(173)))), ((int)(((byte)(214)))));
            this.disableUserOnDateTimePickerExt.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.agentControlExtender.SetColumnName(this.disableUserOnDateTimePickerExt, null);
            this.disableUserOnDateTimePickerExt.Culture = new System.Globalization.CultureInfo("en-US");
            this.disableUserOnDateTimePickerExt.CustomFormat = "M/d/yyyy";
            this.disableUserOnDateTimePickerExt.DigitYear = 2000;
            resources.ApplyResources(this.disableUserOnDateTimePickerExt, "disableUserOnDateTimePickerExt");
            this.disableUserOnDateTimePickerExt.DropDownImage = null;
            this.disableUserOnDateTimePickerExt.EnableNullKeys = false;
            this.disableUserOnDateTimePickerExt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.disableUserOnDateTimePickerExt.IsNullDate = true;
            this.agentControlExtender.SetMappingName(this.disableUserOnDateTimePickerExt, "DisableUserOnDateTimePickerExt");
            this.disableUserOnDateTimePickerExt.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.disableUserOnDateTimePickerExt.Name = "disableUserOnDateTimePickerExt";
            this.disableUserOnDateTimePickerExt.NoneButtonVisible = false;
            this.disableUserOnDateTimePickerExt.NullModeKeyReset = Syncfusion.Windows.Forms.Tools.NullModeKeyReset.BackSpaceDelete;
            this.disableUserOnDateTimePickerExt.NullString = " ";
            this.disableUserOnDateTimePickerExt.ShowCheckBox = false;
            this.agentControlExtender.SetSourceTableName(this.disableUserOnDateTimePickerExt, null);
            this.disableUserOnDateTimePickerExt.TabForwarding = true;
            this.agentControlExtender.SetTableName(this.disableUserOnDateTimePickerExt, null);
            this.disableUserOnDateTimePickerExt.UseCurrentCulture = true;
            this.disableUserOnDateTimePickerExt.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.disableUserOnDateTimePickerExt.ValueChanged += new System.EventHandler(this.disableUserOnDateTimePickerExt_ValueChanged);
            // 
            // afterRadioButton
            // 
            resources.ApplyResources(this.afterRadioButton, "afterRadioButton");
            this.agentControlExtender.SetColumnName(this.afterRadioButton, null);
            this.agentControlExtender.SetMappingName(this.afterRadioButton, null);
            this.afterRadioButton.Name = "afterRadioButton";
            this.agentControlExtender.SetSourceTableName(this.afterRadioButton, null);
            this.agentControlExtender.SetTableName(this.afterRadioButton, null);
            this.afterRadioButton.UseVisualStyleBackColor = true;
            this.afterRadioButton.CheckedChanged += new System.EventHandler(this.afterRadioButton_CheckedChanged);
            // 
            // neverRadioButton
            // 
            resources.ApplyResources(this.neverRadioButton, "neverRadioButton");
            this.neverRadioButton.Checked = true;
            this.agentControlExtender.SetColumnName(this.neverRadioButton, null);
            this.agentControlExtender.SetMappingName(this.neverRadioButton, null);
            this.neverRadioButton.Name = "neverRadioButton";
            this.agentControlExtender.SetSourceTableName(this.neverRadioButton, null);
            this.agentControlExtender.SetTableName(this.neverRadioButton, null);
            this.neverRadioButton.TabStop = true;
            this.neverRadioButton.UseVisualStyleBackColor = true;
            // 
            // formValidationManagerAgent
            // 
            this.formValidationManagerAgent.ControlExtender = "ControlExtender";
            this.formValidationManagerAgent.InstanceName = "FormValidationManagerAgentSyncfusion";
            this.formValidationManagerAgent.ParentContainer = null;
            this.formValidationManagerAgent.StickMessages = false;
            this.formValidationManagerAgent.ValidateWhenCancelableMessageReceived = false;
            // 
            // EndingDateControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.disableUserOnDateTimePickerExt);
            this.Controls.Add(this.afterRadioButton);
            this.Controls.Add(this.neverRadioButton);
            this.agentControlExtender.SetMappingName(this, null);
            this.Name = "EndingDateControl";
            this.agentControlExtender.SetSourceTableName(this, null);
            this.agentControlExtender.SetTableName(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.disableUserOnDateTimePickerExt.Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disableUserOnDateTimePickerExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentControlExtender)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
