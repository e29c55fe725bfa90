/*
 * Builds and shows a modal company security dialog: the list shows companies, and the details pane
 * shows and edits the users in each company's role. One RoleServices instance is shared by the
 * data manager and the details control, so the role loaded or blanked by the details control is
 * the one that the manager receives on save. Users without the add/remove-company right get a
 * read-only view with no save or cancel buttons.
 */
using Sage.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.CompositeControls;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    /// <summary>
    /// Static class that provides the capabality show the Company Security Setup Dialog.
    /// </summary>
    static class CompanySecuritySetup
    {
        /// <summary>
        /// Method that calls the Company Security Setup Dialog.
        /// </summary>
        /// <param name="session">ISession information</param>
        /// <param name="parent">Parent Window</param>
        /// <returns>DialogResult of Company Security Setup</returns>
        public static DialogResult ShowDialog(ISession session, IWin32Window parent, ExtendSecurityAdmin extender)
        {
            DialogResult result;
            // The using block disposes the form and its controls once the modal dialog closes.
            using (DataSetupForm form = CreateForm(session, extender))
            {
                result = form.ShowDialog(parent);
            }

            return result;
        }

        /// <summary>
        /// Helper Function that creates a the company setup dialog and all its controls.
        /// </summary>
        /// <param name="session">ISession from AOF</param>
        /// <returns></returns>
        private static DataSetupForm CreateForm(ISession session, ExtendSecurityAdmin extender)
        {
            // This single instance is handed to both the manager and the details control; it holds
            // the currently edited role.
            Sage.Business.Security.RoleServices roleServices = new RoleServices();
            roleServices.SessionInfo = session;
            IDataManager aManager = new CompanySecurityManager(session, roleServices);
            //3.  Attach event
            if (extender.RoleSetupExtender.SavedRoleInvocationList != null)
            {
                // Saved-role handlers from the extender are attached to the manager; a delegate of
                // any other type becomes null through the as cast, and adding null has no effect.
                foreach (Delegate dlegate in extender.RoleSetupExtender.SavedRoleInvocationList)
                {
                    (aManager as CompanySecurityManager).SavedRole += dlegate as EventHandler<RoleEventHandlerArgs>;
                }
            }

            //Create the details
            Control details = new CompanySecuritySetupControl();
            CompanySecuritySetupControl det = details as CompanySecuritySetupControl;
            // No launch source is passed here.
            det.Initialize(roleServices, session, extender, null);

            //create the List
            DataView view = aManager.ListDataView;
            DataSetupListControl aListControl = new DataSetupListControl();
            // Maps list column names to their localized headings; the keys must match columns in
            // the manager's data view.
            NameValueCollection headings = new NameValueCollection(2);
            headings.Add("CompanyName", Strings.CompanyName);
            headings.Add("Description", Strings.Description);
            aListControl.Initialize(headings, view);

            DataSetupForm form = new DataSetupForm();
            form.ShowInTaskbar = false;
            form.WindowTitle = Strings.CompanySecuritySetup;
            form.DetailHeader = Strings.CompanySecurityDetails;
            form.DisplayAddButton = false;
            form.DisplayCopyButton = false;
            form.DisplayDeleteButton = false;
            bool hasSecurityRights = SecurityServices.AccessAllowed(Sage.ActivitySecurity.MINOVIO.SecurityConstants.AddAndRemoveCompanyActivity);
            // Hiding save and cancel as well as making the details read-only means no change can
            // be committed.
            if (!hasSecurityRights)
            { 
                // Prevent the user from changing anything
                det.DisplayAsReadOnly();
                form.DisplaySaveButton = false;
                form.DisplayCancelButton = false;
            }

            // Adjust widths as needed
            Size minSize = new Size();
            // Used both as the minimum and as the initial size, so the dialog can grow but never
            // shrink below 700×525.
            minSize.Width = 700;
            minSize.Height = 525;
            form.MinimumSize = minSize;
            form.Size = minSize;

            form.HelpFile = "securityadm.chm";
            form.HelpTopicPage = "company_security_setup.htm";
            

            // Widens the default list by 20%, for example 200 becomes 240.
            form.DefaultListWidth = Convert.ToInt32((double)form.DefaultListWidth * 1.20);
            // Called last so the form picks up every setting made above.
            form.Initialize(Strings.Company, aListControl, details, aManager);
            return form;
        }
    }

    /// <summary>
    /// Details pane that shows one company's name, description and data folder, and edits the users
    /// in that company's role through the shared RoleServices.
    /// </summary>
    internal class CompanySecuritySetupControl : UserControl, IDetails, IEditableDetails
    {
        #region Member Variables

        private Sage.Business.Security.RoleServices _roleServices;

        #endregion

        /// <summary>
        /// Contructor for the class.
        /// </summary>
        public CompanySecuritySetupControl():base()
        {
            InitializeComponent();
            // Adds 13 pixels to the instruction label height set by the designer.
            usersControl.InstructionLabelHeight += 13;
        }

        #region Public Methods

        public void Initialize(RoleServices roleServices, ISession session, ExtendSecurityAdmin extender, Sage.Windows.Forms.ActivitySecurity.LaunchedFrom launchedFrom)
        {
            _roleServices = roleServices;
            usersControl.Initialize(session, extender, launchedFrom);
        }

        /// <summary>
        /// Displays the users of the company as read-only.
        /// </summary>
        public void DisplayAsReadOnly()
        {
            usersControl.DisplayAsReadOnly();
        }

        /// <summary>
        /// Clears all of the data from the screen.
        /// </summary>
        public void DisplayBlank()
        {
            nameLabeledTextBoxControl.Text = string.Empty;
            descriptionLabeledTextBoxControl.Text = string.Empty;

            // Starts a fresh role in the shared services, so the users grid below shows an empty
            // role.
            _roleServices.NewRole();

            usersControl.InitializeData(_roleServices);
        }

        /// <summary>
        /// Loads a row of data into the screen.
        /// </summary>
        /// <param name="row">Datarow of information</param>
        public void DisplayRow(DataRow row)
        {
            nameLabeledTextBoxControl.Text = row["CompanyName"].ToString();
            descriptionLabeledTextBoxControl.Text = row["Description"].ToString();

            string companyName = row["CompanyName"].ToString();
            string datafolderPath = row["DataFolderPath"].ToString();
            // The role name is derived from both the company name and the data folder path, not
            // from the name alone.
            string roleName = Sage.Business.CRE.CompanySecurityRole.CompanyToRoleName(companyName, datafolderPath);
            datafolderTextControl.Text = datafolderPath;

            // Loads the role into the shared services; the users grid then reads from them.
            _roleServices.GetRoleByName(roleName);

            usersControl.InitializeData(_roleServices);

        }

        /// <summary>
        /// Cancel makes the current role referenced by RoleSErvices back to its save state.
        /// </summary>
        public void CancelChanges()
        {
            // Reloads the role by its id, so unsaved edits in the cached role are discarded before
            // the grid is rebuilt.
            string id = _roleServices.CachedRole.SecurityRoleId;
            _roleServices.GetRoleById(id);
            usersControl.InitializeData(_roleServices);
        }

        #endregion

        #region IEditableDetails Members

        /// <summary>
        /// Indicates if the role's users have changes that need to be saved.
        /// </summary>
        public bool HasDataChanged()
        {
            return _roleServices.RoleModified();
        }

        /// <summary>
        /// Occurs when a the data on the control has changed by the user.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Validates the required fields and the data on the screen.
        /// </summary>
        /// <param name="data">out object to be filled out after its validated</param>
        /// <returns>True if successful, false if not</returns>
        public bool ValidateAndGetChanges(out object data)
        {
           
            // On success the shared RoleServices itself is handed out as the change data, not a
            // copy of the role.
            bool status = _roleServices.VerifyRole();
            if (status)
            {
                data = _roleServices;
            }
            else
            {
                data = null;
            }

            return status;
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Event handler for the Data Changed Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usersControl_DataChanged(object sender, EventArgs e)
        {
            if (DataChanged != null)
            {
                // Forwards the original sender rather than this control.
                DataChanged(sender, e);
            }
        }

        #endregion

        #region VS designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanySecuritySetupControl));
           this.usersControl = new UsersControl("Company Setup - Add Users");
           this.descriptionLabeledTextBoxControl = new LabeledTextBoxControl();
           this.nameLabeledTextBoxControl = new LabeledTextBoxControl();
           this.datafolderTextControl = new LabeledTextBoxControl();
           this.userHeadingControl = new Sage.Windows.Forms.ActivitySecurity.HeadingControl();
           this.userPanel = new System.Windows.Forms.Panel();
           this.SuspendLayout();
            // 
            // usersControl
            // 
            resources.ApplyResources(this.usersControl, "usersControl");
            this.usersControl.InstructionalText = Strings.CompanySecuritySetupUserInstructions;
            this.usersControl.Name = "usersControl";
            this.usersControl.DataChanged += usersControl_DataChanged;
            this.usersControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // descriptionLabeledTextBoxControl
            // 
            this.descriptionLabeledTextBoxControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.descriptionLabeledTextBoxControl, "descriptionLabeledTextBoxControl");
            this.descriptionLabeledTextBoxControl.EmbeddedHelp = "Embedded help label";
            this.descriptionLabeledTextBoxControl.Label = "Description:";
            this.descriptionLabeledTextBoxControl.LabelWidth = 90;
            this.descriptionLabeledTextBoxControl.Mask = "";
            this.descriptionLabeledTextBoxControl.MaxLength = 32767;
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
            this.nameLabeledTextBoxControl.EmbeddedHelp = "Embedded help label";
            this.nameLabeledTextBoxControl.Label = "Company name:";
            this.nameLabeledTextBoxControl.LabelWidth = 90;
            this.nameLabeledTextBoxControl.Mask = "";
            this.nameLabeledTextBoxControl.MaxLength = 32767;
            this.nameLabeledTextBoxControl.Name = "nameLabeledTextBoxControl";
            this.nameLabeledTextBoxControl.Password = false;
            this.nameLabeledTextBoxControl.ReadOnly = true;
            this.nameLabeledTextBoxControl.RequiredField = false;
            this.nameLabeledTextBoxControl.RequiredFieldErrorMessage = "";
            // 
            // datafolderTextControl
            // 
            this.datafolderTextControl.DisplayEmbeddedHelp = false;
            resources.ApplyResources(this.datafolderTextControl, "datafolderTextControl");
            this.datafolderTextControl.EmbeddedHelp = "Embedded help label";
            this.datafolderTextControl.Label = "Data Folder:  ";
            this.datafolderTextControl.LabelWidth = 90;
            this.datafolderTextControl.Mask = "";
            this.datafolderTextControl.MaxLength = 32767;
            this.datafolderTextControl.Name = "datafolderTextControl";
            this.datafolderTextControl.Password = false;
            this.datafolderTextControl.ReadOnly = true;
            this.datafolderTextControl.RequiredField = false;
            this.datafolderTextControl.RequiredFieldErrorMessage = "";
            // 
            // userHeadingControl
            // 
            resources.ApplyResources(this.userHeadingControl, "userHeadingControl");
            this.userHeadingControl.Heading = "Users";
            this.userHeadingControl.Name = "userHeadingControl";
            // 
            // userPanel
            // 
            resources.ApplyResources(this.userPanel, "userPanel");
            this.userPanel.Name = "userPanel";
            this.userPanel.Controls.Add(this.usersControl);
            this.userPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // CompanySecuritySetupControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.userPanel);
            this.Controls.Add(this.userHeadingControl);
            this.Controls.Add(this.datafolderTextControl);
            this.Controls.Add(this.descriptionLabeledTextBoxControl);
            this.Controls.Add(this.nameLabeledTextBoxControl);
            this.Name = "CompanySecuritySetupControl";
            this.ResumeLayout(false);
        }
        private UsersControl usersControl;
        private LabeledTextBoxControl descriptionLabeledTextBoxControl;
        private LabeledTextBoxControl nameLabeledTextBoxControl;
        private Sage.Windows.Forms.ActivitySecurity.HeadingControl userHeadingControl;
        private LabeledTextBoxControl datafolderTextControl;
        private System.Windows.Forms.Panel userPanel;
        #endregion

    }
}
