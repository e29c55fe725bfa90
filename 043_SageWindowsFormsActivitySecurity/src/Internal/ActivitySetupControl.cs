/*
 * Edits one activity category: shows its name and description read-only, offers a checkbox to
 * disable its activities, and offers a choice between opening it to everyone and limiting it to
 * selected roles. Initialize must run first to supply the session, the category services object,
 * the extender and the activity type. DisplayRow then loads a category into that services object,
 * arranges the panels by whether the category has activities, and binds the controls. Edits reach
 * the services object through the checkbox binding, the roles control and ValidateAndGetChanges,
 * which hands that same object back as the change. Checkbox, radio and role changes all raise
 * DataChanged.
 */
#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CompositeControls;
#endregion

namespace Sage.Windows.Forms.ActivitySecurity.Internal 
{
    internal class ActivitySetupControl : UserControl, IDetails, IEditableDetails 
    {
        /// <summary>
        /// The AllowDisabled setter keeps this flag and the checkbox panel's visibility in step;
        /// DisplayRow and DisplayAlert read the flag, not the panel.
        /// </summary>
        bool _allowDisabled = true;
        ActivityCategoryServices _categoryServices;
        bool _allowEveryoneAccess;
        string _activityType;
        /// <summary>
        /// Supplies the formatter for display names and the TurnOffTask flag that keeps the restart
        /// message from repeating.
        /// </summary>
        ExtendSecurityAdmin _extender;
        public ActivitySetupControl() 
        {
            InitializeComponent();
        }

        #region Public Methods and Properties

        /// <summary>
        /// If the control is not allowed a disabled state then the "Disable" checkbox should be removed
        /// from view (but  remain in memory).
        /// </summary>
        public bool AllowDisabled 
        {
            get { return _allowDisabled; }
            set 
            {
                checkboxPanel.Visible = value;
                _allowDisabled = value;
            }
        }

        /// <summary>
        /// If the control is not allowed to have the "controlled by everyone" flag then the radiobutton
        /// should be removed from view (but  remain in memory).
        /// </summary>
        public bool AllowEveryoneAccess 
        {
            get { return _allowEveryoneAccess; }
            set 
            {
                radioListPanel.Visible = value;
                _allowEveryoneAccess = value;
                if(_allowEveryoneAccess)
                {
                    rolesPanel.Padding = new Padding(15, 0, 0, 0); // left
                }
                else
                {
                    rolesPanel.Padding = new Padding(0);
                }
            }
        }

        /// <summary>
        /// Initialize the control before using it. Also tell the rolesControl object
        /// that it will be an activity.
        /// </summary>
        public void Initialize(ISession session, ActivityCategoryServices categoryServices, ExtendSecurityAdmin extender, string activityType,
            LaunchedFrom launchedFrom) 
        {
            // DisplayRow, BindControls and the checkbox handler all use _categoryServices and
            // _extender, so this must run before the first DisplayRow.
            rolesControl.InitializeForActivitySetup(session, activityType, extender, launchedFrom);
            _activityType = activityType;
            _categoryServices = categoryServices;
            _extender = extender;
        }

        #endregion
 
        #region Implement IDetails

        /// <summary>
        /// Pass the row to the CategoryServices object and set it to the view.
        /// </summary>
        public void DisplayRow(DataRow row) 
        {
            // Only the category id is taken from the row. GetActivityCategory then reloads the
            // services object's cached state for that id, and everything below reads from that
            // object, not from the row.
            ActivityCategoryClass cachedActivityCategory = new ActivityCategoryClass();
            cachedActivityCategory.LoadValues(row);

            // Set the view
            _categoryServices.GetActivityCategory(cachedActivityCategory.ActivityCategoryId); 

            // do not show roles and allow everyone access if no activity

            if(_categoryServices.CachedCategoryActivities.Rows.Count > 0)
            {
                // The category has at least one activity, so roles and the radio choice are
                // offered and the texts use the singular type name.
                rolesPanel.Visible = true;

                // IE 12208 and 12156 hard coded text
                if(_allowDisabled)
                {
                    // For example, an activity type of Phone Call becomes phone call in the
                    // checkbox and alert texts.
                    string loweredTypeName = _activityType.ToLower(CultureInfo.CurrentCulture);
                    disabledCheckBox.Text = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySetupDisableActivity, loweredTypeName);
                    disabledAlertControl.AlertText = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySetupSecurity_ActivityIsDisabled, loweredTypeName);
                }

                if(_allowEveryoneAccess)
                {
                    radioListPanel.Visible = true;
                    string displayName = _extender.Formatter.FormatString(_categoryServices.CachedActivityCategory.DisplayName);
                    availableToEveryoneRadioButton.Text = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySetupAvailableToEveryone, displayName);
                    assignedToRolesRadioButton.Text = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySetupAssignedToRoles, displayName);
                }
            }
            else
            {
                // No activities: the roles panel is hidden, and the texts speak of all activities
                // using the plural type name and the category's formatted display name.
                rolesPanel.Visible = false;
                if(_allowDisabled)
                {
                    string loweredTypeName = Sage.Formatting.StringFormatHelper.Pluralize(_activityType);
                    loweredTypeName = loweredTypeName.ToLower(CultureInfo.CurrentCulture);
                    string displayName = _extender.Formatter.FormatString(_categoryServices.CachedActivityCategory.DisplayName);
                    disabledCheckBox.Text = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySetupDisableAllActivities, loweredTypeName);
                    disabledAlertControl.AlertText = string.Format(CultureInfo.CurrentCulture, Strings.ActivitySetupSecurity_ActivitiesAreDisabled, displayName, loweredTypeName);
                }
                
                // doesn't matter whether the categories roles are all or whatever assign to the row, 
                // this control says EVERYONE!
                if(_allowEveryoneAccess)
                {
                    // The radio choice is hidden, but BindControls still sets it from the current
                    // association, and ValidateAndGetChanges still applies it while
                    // AllowEveryoneAccess is true.
                    radioListPanel.Visible = false;
                }
            }

            // determine if the alert should be displayed or not
            if (_allowDisabled && _categoryServices.ActivityDisabled == ActivityCategoryServices.ActivityEnablingStates.Disabled)
            {
                // Only a fully Disabled state shows the alert; Enabled and Partial hide it. The
                // alert is settled before BindControls because binding can raise the checkbox's
                // CheckedChanged, whose handler reads the alert's visibility.
                DisplayAlert();
            }
            else
            {
                HideAlert();
            }

            // grab hold of the control values
            BindControls();
        }

        /// <summary>
        /// Do nothing.
        /// </summary>
        public void DisplayBlank() 
        {
            //doesn't do anything!
        }

        #endregion
        #region Implement IEditableDetails

        #region event
        /// <summary>
        /// Define the DataChanged event.
        /// </summary>
        public event EventHandler DataChanged;
        #endregion

        /// <summary>
        /// Check if the data has changed in the category itself.
        /// </summary>
        public bool HasDataChanged() 
        {
            // Delegates entirely to the services object; this control keeps no edit tracking of
            // its own.
            return _categoryServices.ActivityCategoryModified();
        }

        /// <summary>
        /// Cancel all changes by getting the current category values again.
        /// </summary>
        public void CancelChanges() 
        {
            // The id is read from the cached category before the reload, so that the same category
            // is fetched again.
            string activityCategoryId = _categoryServices.CachedActivityCategory.ActivityCategoryId;
            //Forget all changes
            _categoryServices.GetActivityCategory(activityCategoryId);

            //rebind and show the user the cancelled data
            BindControls(); 
        }

        /// <summary>
        /// Apply the "available to everyone" choice to the category roles and hand back
        /// the CategoryServices object as the changed data.
        /// </summary>
        public bool ValidateAndGetChanges(out object data) 
        {
            // Without the everyone option, the AllowUsersRoleName association is left as loaded.
            if(_allowEveryoneAccess)
            {
                // When done, set the cached objects with the changes.

                // IE 12198, 12252 hard coded text in AllUsersRoleName and AllUsersRoleDescription in RoleServices.cs
                IRelationsServices relations = _categoryServices.CategoryRolesRelations;
                // The existence checks keep the association single and never remove an absent one;
                // for example, choosing everyone twice adds the AllUsersRoleName role only once.
                if(availableToEveryoneRadioButton.Checked)
                {
                    if(!relations.AssociationExistsByName(RoleServices.AllUsersRoleName))
                    {
                        relations.AddAssociationByName(RoleServices.AllUsersRoleName);
                    }
                }
                else
                {
                    if(relations.AssociationExistsByName(RoleServices.AllUsersRoleName))
                    {
                        relations.RemoveAssociationByName(RoleServices.AllUsersRoleName);
                    }
                }
            }
            // The services object itself is the change, so validation never fails and true is
            // always returned. ActivityManager.SaveChanges casts its argument to this type.
            data = _categoryServices;
            return true;
        }

        /// <summary>
        /// A common method to bind controls to the categoryServices object.
        /// </summary>
        private void BindControls() 
        {
            // these are read only so do not worry about confirming on the unbind
            nameLabeledTextBoxControl.BindTextBox(_categoryServices.CachedActivityCategory, "DisplayName", _extender.Formatter);
            descriptionLabeledTextBoxControl.BindTextBox(_categoryServices.CachedActivityCategory, "Description", _extender.Formatter);
            
            // now set the checkbox but clear it first so it doesn't duplicate
            disabledCheckBox.DataBindings.Clear();

            // CheckState is bound to the services object's ActivityDisabled property, and Format
            // and Parse translate between the two enums. The earlier Clear matters because
            // DataBindings.Add throws when CheckState is already bound, which would happen on
            // every later DisplayRow or CancelChanges.
            Binding b = new Binding("CheckState", _categoryServices, "ActivityDisabled");
            b.Format += new ConvertEventHandler(this.disabledBinding_Format);
            b.Parse += new ConvertEventHandler(this.disabledBinding_Parse);
            disabledCheckBox.DataBindings.Add(b);

            if(_allowEveryoneAccess)
            {
                // The radio pair mirrors whether the AllUsersRoleName role is associated. A change
                // to assignedToRolesRadioButton runs its handler, which toggles the roles panel
                // and raises DataChanged.
                if(_categoryServices.CategoryRolesRelations.AssociationExistsByName(RoleServices.AllUsersRoleName))
                {
                    availableToEveryoneRadioButton.Checked = true;
                    assignedToRolesRadioButton.Checked = false;
                }
                else
                {
                    assignedToRolesRadioButton.Checked = true;
                    availableToEveryoneRadioButton.Checked = false;
                }
            }

            // now ask the rolesControl to do the same
            rolesControl.SetSelectedRolesForActivity(_categoryServices, _categoryServices.CachedActivityCategory.ActivityCategoryName);
        }

        /// <summary>
        /// This will retrieve the value from the CheckBox (the form of the data has already been changed by the Format event)
        /// and set the CategoryServices object
        /// </summary>
        void disabledBinding_Parse(object sender, ConvertEventArgs e)
        {
            // Checked maps to Disabled and Unchecked to Enabled; Indeterminate has no case and
            // passes through unchanged as a CheckState.
            switch((CheckState)e.Value)
            {
                case CheckState.Checked:
                    e.Value = ActivityCategoryServices.ActivityEnablingStates.Disabled;
                    break;
                case CheckState.Unchecked:
                    e.Value = ActivityCategoryServices.ActivityEnablingStates.Enabled;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// This will retrieve the value from the CategoryServices state object and translate it to a form
        /// that the checkbox can understand.
        /// </summary>
        void disabledBinding_Format(object sender, ConvertEventArgs e)
        {
            // For example, Disabled shows as Checked and Partial as Indeterminate; any value
            // outside the three named states shows as Unchecked.
            switch((ActivityCategoryServices.ActivityEnablingStates)e.Value)
            {
                case ActivityCategoryServices.ActivityEnablingStates.Disabled:
                    e.Value = CheckState.Checked;
                    break;
                case ActivityCategoryServices.ActivityEnablingStates.Enabled:
                    e.Value = CheckState.Unchecked;
                    break;
                case ActivityCategoryServices.ActivityEnablingStates.Partial:
                    e.Value = CheckState.Indeterminate;
                    break;
                default:
                    e.Value = CheckState.Unchecked;
                    break;
            }
        }

        void HideAlert() 
        {
            disabledAlertControl.Visible = false;
            alertSpacerPanel.Visible = false;
        }

        void DisplayAlert() 
        {
            // The alert is never shown when the disable option is not offered, whatever state the
            // category has.
            if(_allowDisabled)
            {
                disabledAlertControl.Visible = true;
                alertSpacerPanel.Visible = true;
            }
        }

        void FireDataChanged() 
        {
            if (DataChanged != null)
            {
                DataChanged(this, new EventArgs());
            }
        }

        void  disabledCheckBox_CheckedChanged(object sender, EventArgs e) 
        {
            // CheckedChanged is raised only when the Checked flag flips. Checked is true for both
            // Checked and Indeterminate, so a move between those two states never reaches this
            // handler.
            if (disabledCheckBox.CheckState == CheckState.Unchecked)
            {
                // Unchecking hides the alert at once; checking does not show it, since only
                // DisplayRow decides that.
                if (disabledAlertControl.Visible)
                {
                    HideAlert();
                }
            }
            else if (disabledCheckBox.CheckState == CheckState.Checked)
            {
                // The restart message is skipped while the disabled alert is already visible. Once
                // shown, it is not shown again while TurnOffTask stays set.
                if(!_extender.TurnOffTask && !disabledAlertControl.Visible)
                {
                    TaskMessageBox.Show(Strings.TaskSettings_RestartInstruction, Strings.SecurityAdministration, 
                        MessageBoxButtons.OK, MessageBoxIcon.None, new TaskMessageBoxOptions(), Strings.TaskSettings_RestartDetails);
                    _extender.TurnOffTask = true;
                }
            }

            // Raised for every flip of the Checked flag, including ones pushed by the binding.
            FireDataChanged();
        }

        void  rolesControl_DataChanged(object sender, EventArgs e) 
        {
            FireDataChanged();
        }

        private void assignedToRolesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The handler runs on both checking and unchecking, so one handler on this button
            // covers the pair: the roles panel is enabled only while roles-based access is chosen.
            rolesPanel.Enabled = assignedToRolesRadioButton.Checked;
            FireDataChanged();
        }

        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivitySetupControl));
            this.rolesControl = new Sage.Windows.Forms.ActivitySecurity.Internal.RolesControl();
            this.descriptionLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
            this.nameLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
            this.rolesHeadingControl = new Sage.Windows.Forms.ActivitySecurity.HeadingControl();
            this.disabledAlertControl = new Sage.Windows.Forms.ActivitySecurity.Internal.AlertControl();
            this.alertSpacerPanel = new System.Windows.Forms.Panel();
            this.radioListPanel = new System.Windows.Forms.Panel();
            this.assignedToRolesRadioButton = new System.Windows.Forms.RadioButton();
            this.availableToEveryoneRadioButton = new System.Windows.Forms.RadioButton();
            this.checkboxPanel = new System.Windows.Forms.Panel();
            this.disabledCheckBox = new System.Windows.Forms.CheckBox();
            this.rolesPanel = new System.Windows.Forms.Panel();
            this.radioListPanel.SuspendLayout();
            this.checkboxPanel.SuspendLayout();
            this.rolesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // rolesControl
            // 
            resources.ApplyResources(this.rolesControl, "rolesControl");
            this.rolesControl.Name = "rolesControl";
            this.rolesControl.DataChanged += new System.EventHandler(this.rolesControl_DataChanged);
            // 
            // descriptionLabeledTextBoxControl
            // 
            this.descriptionLabeledTextBoxControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.descriptionLabeledTextBoxControl, "descriptionLabeledTextBoxControl");
            this.descriptionLabeledTextBoxControl.EmbeddedHelp = "";
            this.descriptionLabeledTextBoxControl.Label = "Description:";
            this.descriptionLabeledTextBoxControl.LabelWidth = 68;
            this.descriptionLabeledTextBoxControl.MaxLength = 500;
            this.descriptionLabeledTextBoxControl.Name = "descriptionLabeledTextBoxControl";
            this.descriptionLabeledTextBoxControl.Password = false;
            this.descriptionLabeledTextBoxControl.ReadOnly = true;
            this.descriptionLabeledTextBoxControl.RequiredField = false;
            this.descriptionLabeledTextBoxControl.RequiredFieldErrorMessage = "";
            // 
            // nameLabeledTextBoxControl
            // 
            this.nameLabeledTextBoxControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.nameLabeledTextBoxControl, "nameLabeledTextBoxControl");
            this.nameLabeledTextBoxControl.EmbeddedHelp = "";
            this.nameLabeledTextBoxControl.Label = "Name:";
            this.nameLabeledTextBoxControl.LabelWidth = 68;
            this.nameLabeledTextBoxControl.MaxLength = 200;
            this.nameLabeledTextBoxControl.Name = "nameLabeledTextBoxControl";
            this.nameLabeledTextBoxControl.Password = false;
            this.nameLabeledTextBoxControl.ReadOnly = true;
            this.nameLabeledTextBoxControl.RequiredField = false;
            this.nameLabeledTextBoxControl.RequiredFieldErrorMessage = "";
            // 
            // rolesHeadingControl
            // 
            resources.ApplyResources(this.rolesHeadingControl, "rolesHeadingControl");
            this.rolesHeadingControl.Heading = "Roles";
            this.rolesHeadingControl.Name = "rolesHeadingControl";
            // 
            // disabledAlertControl
            // 
            this.disabledAlertControl.AlertText = null;
            this.disabledAlertControl.BackColor = System.Drawing.SystemColors.Info;
            this.disabledAlertControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.disabledAlertControl.ButtonText = "";
            this.disabledAlertControl.DisplayButton = false;
            resources.ApplyResources(this.disabledAlertControl, "disabledAlertControl");
            this.disabledAlertControl.Name = "disabledAlertControl";
            this.disabledAlertControl.ResolutionText = null;
            // 
            // alertSpacerPanel
            // 
            resources.ApplyResources(this.alertSpacerPanel, "alertSpacerPanel");
            this.alertSpacerPanel.Name = "alertSpacerPanel";
            // 
            // radioListPanel
            // 
            this.radioListPanel.Controls.Add(this.assignedToRolesRadioButton);
            this.radioListPanel.Controls.Add(this.availableToEveryoneRadioButton);
            resources.ApplyResources(this.radioListPanel, "radioListPanel");
            this.radioListPanel.Name = "radioListPanel";
            // 
            // assignedToRolesRadioButton
            // 
            resources.ApplyResources(this.assignedToRolesRadioButton, "assignedToRolesRadioButton");
            this.assignedToRolesRadioButton.Checked = true;
            this.assignedToRolesRadioButton.Name = "assignedToRolesRadioButton";
            this.assignedToRolesRadioButton.TabStop = true;
            this.assignedToRolesRadioButton.UseVisualStyleBackColor = true;
            this.assignedToRolesRadioButton.CheckedChanged += new System.EventHandler(this.assignedToRolesRadioButton_CheckedChanged);
            // 
            // availableToEveryoneRadioButton
            // 
            resources.ApplyResources(this.availableToEveryoneRadioButton, "availableToEveryoneRadioButton");
            this.availableToEveryoneRadioButton.Name = "availableToEveryoneRadioButton";
            this.availableToEveryoneRadioButton.UseVisualStyleBackColor = true;
            // 
            // checkboxPanel
            // 
            this.checkboxPanel.Controls.Add(this.disabledCheckBox);
            resources.ApplyResources(this.checkboxPanel, "checkboxPanel");
            this.checkboxPanel.Name = "checkboxPanel";
            // 
            // disabledCheckBox
            // 
            resources.ApplyResources(this.disabledCheckBox, "disabledCheckBox");
            this.disabledCheckBox.Name = "disabledCheckBox";
            this.disabledCheckBox.UseVisualStyleBackColor = true;
            this.disabledCheckBox.CheckedChanged += new System.EventHandler(this.disabledCheckBox_CheckedChanged);
            // 
            // rolesPanel
            // 
            this.rolesPanel.Controls.Add(this.rolesControl);
            this.rolesPanel.Controls.Add(this.rolesHeadingControl);
            resources.ApplyResources(this.rolesPanel, "rolesPanel");
            this.rolesPanel.Name = "rolesPanel";
            // 
            // ActivitySetupControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rolesPanel);
            this.Controls.Add(this.radioListPanel);
            this.Controls.Add(this.checkboxPanel);
            this.Controls.Add(this.descriptionLabeledTextBoxControl);
            this.Controls.Add(this.nameLabeledTextBoxControl);
            this.Controls.Add(this.alertSpacerPanel);
            this.Controls.Add(this.disabledAlertControl);
            this.Name = "ActivitySetupControl";
            this.radioListPanel.ResumeLayout(false);
            this.radioListPanel.PerformLayout();
            this.checkboxPanel.ResumeLayout(false);
            this.checkboxPanel.PerformLayout();
            this.rolesPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private LabeledTextBoxControl nameLabeledTextBoxControl;
        private LabeledTextBoxControl descriptionLabeledTextBoxControl;
        /// <summary>
        /// Its DataChanged event is forwarded as this control's own DataChanged.
        /// </summary>
        private RolesControl rolesControl;
        private HeadingControl rolesHeadingControl;
        private AlertControl disabledAlertControl;
        private Panel alertSpacerPanel;
        private Panel radioListPanel;
        private RadioButton assignedToRolesRadioButton;
        private RadioButton availableToEveryoneRadioButton;
        private Panel checkboxPanel;
        private CheckBox disabledCheckBox;
        private Panel rolesPanel;
    }
}
