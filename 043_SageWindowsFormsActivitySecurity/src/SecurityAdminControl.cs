using Microsoft.Win32;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using Sage.Business.Security;
using Sage.Logging.UI;
using Sage.AOF;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// This is the primary user interface for Activity Security Agent.
    /// </summary>
    /// <remarks>
    /// To extend the diplayed elements, use the AddUserSetupExtensions, AddRoleSetupExtensions,
    /// AddSecuritySettingsExtensions, AddSecuritySetupWizardExtensions, and AddActivitySetupExtensions methods.
    /// </remarks>
    public class SecurityAdminControl : UserControl, ISecurityAdminExtensions
    {
        #region Added private members

        private IWin32Window              _owner;
        private ExtendSecurityAdmin       _extender = new ExtendSecurityAdmin();
        private UserActivityDMC           _userActivityDMC;
        private ArrayList                 _activityTabExtensionControls = new ArrayList();
        private Dictionary<LinkLabel, DisplayLink> _activityLinks = new Dictionary<LinkLabel,DisplayLink>();
        private int                       _splitterDistance;

        #endregion

        #region Designer members

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label securityActivityLabel;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TabPage userTabPage;
        private System.Windows.Forms.Label securitySetupLabel;
        private System.Windows.Forms.Panel securitySetupPanel;
        private System.Windows.Forms.LinkLabel LogTypeSetupLinkLabel;
        private System.Windows.Forms.FlowLayoutPanel activitySetupFlowLayoutPanel;
        private System.Windows.Forms.Label permissionsLabel;
        private System.Windows.Forms.LinkLabel userSetupLinkLabel;
        private System.Windows.Forms.LinkLabel roleSetupLinkLabel;
        private System.Windows.Forms.Panel securityActivityPanel;
        private System.Windows.Forms.Panel permissionsPanel;
        private System.Windows.Forms.PictureBox permissionsPictureBox;
        private System.Windows.Forms.LinkLabel securitySetupLinkLabel;
        private System.Windows.Forms.Panel columnOnePanel;
        private System.Windows.Forms.PictureBox securitySettingsPictureBox;
        private System.Windows.Forms.PictureBox rolePictureBox;
        private System.Windows.Forms.Panel userPanel;
        private System.Windows.Forms.Label roleLabel;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.Panel columnTwoPanel;
        private System.Windows.Forms.Panel logSettingsPanel;
        private System.Windows.Forms.Label logLabel;
        private System.Windows.Forms.Panel securitySettingsPanel;
        private System.Windows.Forms.Panel rolesPanel;
        private System.Windows.Forms.TabControl activityTabControl;
        private System.Windows.Forms.PictureBox userPictureBox;
        private System.Windows.Forms.PictureBox logSettingsPictureBox;

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public SecurityAdminControl()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                RegistryKey zoneMapKey;
                zoneMapKey = Registry.CurrentUser.CreateSubKey(
                    @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\EscDomains");
                using (RegistryKey escDomainsKey = zoneMapKey)
                using (RegistryKey entryKey = escDomainsKey.CreateSubKey("security_Desktop.exe"))
                {
                    entryKey.SetValue("about", 2);
                }
            }
            catch (ArgumentNullException) { }
            catch (SecurityException) { }
            catch (ArgumentException) { }
            catch (ObjectDisposedException) { }
            catch (UnauthorizedAccessException) { }
            catch (IOException) { }

            InitializeComponent();

            //Don't sub in when in design mode, as it will cause
            //the designer to go weird (for some reason it fails
            //to display the button captions)
            if (Assembly.GetEntryAssembly() != null || Process.GetCurrentProcess().ProcessName != "devenv")
            {
                //Initialize the display
                InitializeSecurityAdmin();
            }

            _owner = this;

            Image im = ResourceHelpers.LoadImageFromResource(Assembly.GetExecutingAssembly(), 
                      "Sage.Windows.Forms.ActivitySecurity.Images.security_setup_users32.ico");
            this.userPictureBox.Image = im;

            im = ResourceHelpers.LoadImageFromResource(Assembly.GetExecutingAssembly(),
                      "Sage.Windows.Forms.ActivitySecurity.Images.security_setup_roles32.ico");
            this.rolePictureBox.Image = im;

            im = ResourceHelpers.LoadImageFromResource(Assembly.GetExecutingAssembly(),
                      "Sage.Windows.Forms.ActivitySecurity.Images.security_setting32.ico");
            this.securitySettingsPictureBox.Image = im;

            im = ResourceHelpers.LoadImageFromResource(Assembly.GetExecutingAssembly(),
                      "Sage.Windows.Forms.ActivitySecurity.Images.log_settings32.ico");
            this.logSettingsPictureBox.Image = im;

            im = ResourceHelpers.LoadImageFromResource(Assembly.GetExecutingAssembly(),
                      "Sage.Windows.Forms.ActivitySecurity.Images.security_setup_permissions32.ico");
            this.permissionsPictureBox.Image = im;

            Cursor.Current = Cursors.Default;
        }	//end method SecurityAdminControl


        /// <summary>
        /// Initializes the user activity search/browser control.
        /// </summary>
        public void InitializeUserActivityDmc()
        {
            Cursor.Current = Cursors.WaitCursor;

            //Don't sub in when in design mode, as it will cause
            //the designer to go weird (for some reason it fails
            //to display the captions)
            if (Assembly.GetEntryAssembly() != null || Process.GetCurrentProcess().ProcessName != "devenv") 
            {
                _userActivityDMC = new UserActivityDMC();
                _userActivityDMC.Formatter = this.Formatter;
                _userActivityDMC.AdminRole = this.AdminRole;
                _userActivityDMC.Initialize();
                _userActivityDMC.Dock = DockStyle.Fill;
                this.userTabPage.Controls.Add(_userActivityDMC);
            }

            Cursor.Current = Cursors.Default;
        }	//end method InitializeUserActivityDmc


		/// <summary>
		/// The Owner winow.
		/// </summary>
		public IWin32Window Owner
		{
			set { _owner = value; }
		}	//end property Owner


		/// <summary>
		/// Allows you to extend the user setup area.
		/// </summary>
		/// <param name="extensions">A class that implements IUserSetupExtensions.</param>
		/// <remarks>
		/// Allows users to access extensibility in the Users and Groups setup
		/// dialog. You can extend the user information, sections in the General 
		/// tab, or add a new tab.
		/// <para>The methods in IUserSetupExtensions provide sample code that 
		/// shows how to retrieve information from the dialog and update 
		/// information in the dialog.</para>
		/// </remarks>
		public void AddUserSetupExtensions(IUserSetupExtensions extensions)
		{ _extender.UserSetupExtender = extensions as ExtendUserSetup; }


		/// <summary>
		/// Allows you to extend the role setup area.
		/// </summary>
		/// <param name="extensions">A class that implements IRoleSetupExtensions.</param>
		/// <remarks>
		/// Allows users to access extensibility in the Role setup dialog. You can
		/// extend the role information, sections in the General tab, or add a new tab.
		/// <para>The methods in IRoleSetupExtensions provide sample code that shows
		/// how to retrieve information from the dialog and update information in the
		/// dialog.</para>
		/// </remarks>
		public void AddRoleSetupExtensions(IRoleSetupExtensions extensions)
		{ _extender.RoleSetupExtender = extensions as ExtendRoleSetup; }


        /// <summary>
        /// Allows you to extend the individual activity setup area.        
        /// </summary>
        /// <param name="type">The type name of the activity.</param>
        /// <param name="extensions">The IActivitySetupExtensions interface.</param>
		/// <remarks>
        /// Allows users to access extensibility in activity setup dialogs. You can
        /// use this method to extend the Individual Activity Setup dialog for each and
        /// every Activity object.
        /// <para>The methods in IActivitySetupExtensions provide sample code that shows
        /// how to retrieve information from the dialog and update information in the
        /// dialog.</para>
		/// </remarks>
		public void AddAnActivitySetupExtension(string type, IActivitySetupExtensions extensions)
		{
            ExtendActivitySetup eas = extensions as ExtendActivitySetup;

            // we only want to add each type once
            if (!_extender.ActivitySetupExtenders.ContainsKey(type))
            {
                _extender.ActivitySetupExtenders.Add(type, eas);
            }   //end if then
        }	//end method AddAnActivitySetupExtension


        /// <summary>
        /// Gets or sets the role which has complete access and authority.
        /// </summary>
        public string AdminRole
        {
            get { return _extender.AdminRole; }
            set
            {
                _extender.AdminRole = value;

                if (_userActivityDMC != null)
                {
                    _userActivityDMC.AdminRole = value;
                }   //end if
            }
        }   //end property AdminRole


		/// <summary>
		/// Describes the operations to be logged.
		/// </summary>
        public string ActivityDescription
        {
            get { return _extender.ActivityDescription; }
            set { _extender.ActivityDescription = value; }
        }	//end property ActivityDescription


        /// <summary>
        /// Gets or sets the IFormat used for formatting objects to text.
        /// </summary>
        public IFormat Formatter
        {
            get { return _extender.Formatter; }
            set
            {
                _extender.Formatter = value;

                if (_userActivityDMC != null)
                {
                    _userActivityDMC.Formatter = value;
                }   //end if
            }
        }   //end property Formatter


		/// <summary>
		/// Allows you to extend the Security Settings area.
		/// </summary>
		/// <param name="extensions">The ISecuritySettingsExtensions interface.</param>
		/// <remarks>
		/// Allows users to access extensibility in Security Settings. You can add 
		/// additional user controls to the dialog and save Security Settings 
		/// preferences.
		/// <para>The methods in ISecuritySettingsExtensions provide sample code 
		/// that shows how to retrieve information from the dialog and update 
		/// information in the dialog.</para>
		/// </remarks>
		public void AddSecuritySettingsExtensions(ISecuritySettingsExtensions extensions)
		{ _extender.SecuritySettingsExtender = extensions as ExtendSecuritySettings; }


		/// <summary>
		/// Allows you to extend how the Roles and Assigned Permissions page of the 
		/// Wizard works.
		/// </summary>
		/// <param name="extensions">The ISetupWizardExtensions interface.</param>
		/// <remarks>
		/// Allows users to access extensibility in the Assign Roles and Assigned 
		/// Permissions pages of the Security Administration Wizard. You can add 
		/// creation or deletion logic to the process when users set up roles.
		/// <para>The methods in ISetupWizardExtensions provide sample code that 
		/// shows how to retrieve information from the dialog and update 
		/// information in the dialog.</para>
		/// </remarks>
		public void AddSecuritySetupWizardExtensions(ISetupWizardExtensions extensions)
		{ _extender.SetupWizardExtender = extensions as ExtendSetupWizard; }

		
		/// <summary>
		/// Allows you to display a new LinkLabel.
		/// </summary>
		/// <param name="linkText">The new text.</param>
		/// <param name="displayLink">The DisplayLink helper method for determining if a menu item is visible.</param>
		/// <param name="handler">The LinkLabel.LinkClicked event handler method.</param>
		/// <remarks>Use this to add new LinkLabels to the Permissions and Status tasks.</remarks>
		public void AddPermissionsLink(string linkText,
                                       DisplayLink displayLink, 
                                       LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel linkLabel = new LinkLabel();
			linkLabel.Text = linkText;
			linkLabel.AutoSize = true;
			linkLabel.Padding = new Padding(0,0,0,0);
			linkLabel.LinkClicked += handler;
            linkLabel.LinkClicked += ActivityLink_LinkClicked;
			this.activitySetupFlowLayoutPanel.Controls.Add(linkLabel);
            _activityLinks.Add(linkLabel, displayLink);
		}	//end method AddPermissionsLink


        /// <summary>
        /// Link label click handler for the Security Activity Permissions tasks.  Refresh the search 
        /// results after an activity is updated.
        /// </summary>
        private void ActivityLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_userActivityDMC != null)
            {
                _userActivityDMC.RefreshBrowserData();
            }   //end if

            foreach (Control control in _activityTabExtensionControls)
            {
                IActivityDMC activityBrowserExtension = control as IActivityDMC;
                if (activityBrowserExtension != null)
                {
                    activityBrowserExtension.RefreshBrowserData();
                }   //end if
            }   //end foreach

            GiveDMCFocus();
        }   //end method ActivityLink_LinkClicked


		/// <summary>
		/// Allows you to add additional tabs to the Security Activity area.
		/// </summary>
		/// <param name="tabTitle">The new tab name.</param>
		/// <param name="assemblyName">The assembly containing the control.</param>
		/// <param name="controlName">The name of the control in the assembly.</param>
		/// <param name="codebase">The codebase.
		/// <para>Format:</para>
		/// <para><c>file:///&lt;full path&gt;</c></para>
		/// </param>
		/// <remarks>
		/// Displays additional data after users select a Role, Group, User, 
		/// Menu, Abstract, or Process in the Security Activity.
		/// </remarks>
		public void AddActivityTab(string tabTitle, string assemblyName, string controlName, string codebase)
		{
			// if they want a secured tab context they need to do it in the code.

			ControlFactory cf = new ControlFactory(assemblyName, controlName, codebase);
			Control newControl = cf.CreateControl();
			newControl.Dock = DockStyle.Fill;

			TabPage newTabPage = new TabPage();
			newTabPage.Name = tabTitle;
			newTabPage.Text = tabTitle;
			newTabPage.Padding = new Padding(3);
			newTabPage.UseVisualStyleBackColor = true;
			newTabPage.Controls.Add(newControl);

			this.activityTabControl.Controls.Add(newTabPage);
			this._activityTabExtensionControls.Add(newControl);
		}	//end method AddActivityTab

		#region Event Handlers

		/// <summary>
		/// Launches security settings.
		/// </summary>
		private void securitySetupLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (SecuritySettingsForm form = new SecuritySettingsForm())
                {
                    foreach (KeyValuePair<string, ControlFactory> kvp
                                                    in _extender.SecuritySettingsExtender.AdditionalSecuritySettings)
                    {
                        form.AddControl(kvp.Value);
                    }   //end foreach
                    form.Initialize(RetrieveSession(), _extender);
                    if (form.ShowDialog(_owner) == DialogResult.OK)
                    {
                        // in case they changed the login security settings to turn it off
                        // or to no longer expire we need to redisplay the secured functionality
                        InitializeSecurityAdmin();
                    }   //end if
                }   //end using
				GiveDMCFocus();
            }
            catch (Exception ex)
            {
                if (!ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler,
					Strings.SecuritySettings,
                    new ReportError(TaskMessageBox.ReportError)))
                {
                    ErrorTrace.WriteLine(null,
                        String.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, 
						Strings.SecuritySettings, ex.Message));
                    throw;
                }   //end if
            }   //end try-catch

			Cursor.Current = Cursors.Default;
		}	//end method securitySetupLinkLabel_LinkClicked


		private void userSetupLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			ISession session = RetrieveSession();
			UserSetup userSetup = new UserSetup();
            DialogResult result = userSetup.ShowDialog(session, _owner, _extender);
			if (result != DialogResult.None)
			{
				// in case they disabled the login access we need to redisplay
				// the secured functionality
				HideSecuredFunctionality();
    
				//refresh the DMCs
				if(_userActivityDMC != null)
				{
					_userActivityDMC.RefreshBrowserData();
				}	//end if
			}	//end if
			GiveDMCFocus();
			Cursor.Current = Cursors.Default;
		}	//end method userSetupLinkLabel_LinkClicked


		private void roleSetupLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (RoleSetup.ShowDialog(RetrieveSession(), _owner, _extender) != DialogResult.None)
			{
				// in case they disabled the login access we need to redisplay
				// the secured functionality
				HideSecuredFunctionality();
    
				//refresh the DMCs
				if(_userActivityDMC != null)
				{
					_userActivityDMC.RefreshBrowserData();
				}   //end if
			}   //end if
			GiveDMCFocus();
			Cursor.Current = Cursors.Default;
		}   //end method roleSetupLinkLabel_LinkClicked


        void LogTypeSetupLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (LogTypeSetupForm form = new LogTypeSetupForm())
            {
                form.ShowDialog(_owner);
            }
            GiveDMCFocus();
            Cursor.Current = Cursors.Default;
        }   //end method LogTypeSetupLinkLabel_LinkClicked


        /// <summary>
        /// Ensure that the Security Activity setup dialog does not obscure
        /// the DMC.
        /// </summary>
        private void splitContainer_Resize(object sender, EventArgs e)
        {
			// Just sets to it's perviously known size
			splitContainer.SplitterDistance = _splitterDistance;
		}	//end method splitContainer_Resize


        /// <summary>
        /// Control Load handler.
        /// </summary>
        private void SecurityAdminControl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            HideSecuredFunctionality();
            Cursor.Current = Cursors.Default;
        }	//end method SecurityAdminControl_Load

		#endregion

		/// <summary>
		/// Sets the input focus to the Activity Selection Tab
		/// </summary>
		void GiveDMCFocus()
		{
			// switch to the activity selection tab
			this.activityTabControl.Focus();
		}	//end method GiveDMCFocus


        /// <summary>
        /// Initializes form components and properties and determines whether
        /// authentication has been set up.
        /// </summary>
        private void InitializeSecurityAdmin()
        {
            Cursor.Current = Cursors.WaitCursor;
            PasswordAuthenticationPolicyAttributes passwordPolicy
                                        = new PasswordAuthenticationPolicyAttributes();
            passwordPolicy.Load(SessionHelper.RetrieveSession());

			if (!passwordPolicy.AuthenticationRequired)
			{
				this.userPanel.Visible = false;
				this.rolesPanel.Visible = false;
				this.permissionsPanel.Visible = false;
				this.splitContainer.Panel2Collapsed = true;
			}	//end if
			else
			{
				this.userPanel.Visible = true;
				this.rolesPanel.Visible = true;
				this.permissionsPanel.Visible = true;
				this.splitContainer.Panel2Collapsed = false;
				HideSecuredFunctionality();
			}	//end else

			Cursor.Current = Cursors.Default;
        }	//end method InitializeSecurityAdmin


		/// <summary>
		/// Applies the concept of sessions to all Security Administration activities
		/// </summary>
		private void HideSecuredFunctionality()
		{
			bool hasLogTypeAccess = SecurityServices.AccessAllowed(SecurityConstants.EditLogSettings);
			logSettingsPanel.Visible = hasLogTypeAccess;

			if (!SecurityServices.AccessAllowed(SecurityConstants.ViewSecuritySetupActivity))
			{
				columnOnePanel.Visible = false;
				permissionsPanel.Visible = false;

				if (hasLogTypeAccess)
				{
					_splitterDistance= logSettingsPanel.Height;
					this.splitContainer.SplitterDistance = _splitterDistance; 
				}	//end if
				else
				{
					this.splitContainer.Panel1Collapsed = true;
				}	//end else

				// adjust scroll min width since columnOnePanel is no longer visible
				int height = this.AutoScrollMinSize.Height;
				this.AutoScrollMinSize = new Size(200, height);
			}	//end if
			else
			{
				// hide menus where user doesn't have enough access to view the
				// current user's permissions
				foreach (KeyValuePair<LinkLabel, DisplayLink> pair in _activityLinks)
				{
					pair.Key.Visible = pair.Value();
				}   //end foreach

				_splitterDistance = (this.userPanel.Height + this.rolesPanel.Height + this.securitySettingsPanel.Height);
				this.splitContainer.SplitterDistance = _splitterDistance; 
			}	//end else

			if (!SecurityServices.AccessAllowed(SecurityConstants.ViewSecurityActivityActivity))
			{
				splitContainer.Panel2Collapsed = true;
				int width = this.AutoScrollMinSize.Width;

				this.AutoScrollMinSize = new Size(width, _splitterDistance);
			}	//end if
		}	//end method HideSecuredFunctionality


        /// <summary>
        /// Handles a few scenarios I decided shouldn't be in clients.
        /// </summary>
        internal static ISession RetrieveSession()
        {
            ISession session = null;

            Cursor.Current = Cursors.WaitCursor;
            WorkingSet workingSet = new WorkingSet();
            if (workingSet.Contains(Sage.AOF.Constants.Session, WorkingSetScope.Request))
            {
                session = workingSet.GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Request) as ISession;
            }

            if (session != null && session.GetObject("SystemConnection") != null)
            {
                return session;
            }

            Cursor.Current = Cursors.Default;
            return null;
        }	//end method RetrieveSession


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }   //end if

            if (disposing && _userActivityDMC != null)
            {
                _userActivityDMC.Dispose();
                _userActivityDMC = null;
            }   //end if

            if (disposing && _activityTabExtensionControls != null)
            {
                foreach (Control control in _activityTabExtensionControls)
                {
                    control.Dispose();
                }   //end foreach

                _activityTabExtensionControls.Clear();
                _activityTabExtensionControls = null;
            }   //end if

            base.Dispose(disposing);
        }	//end method Dispose


        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityAdminControl));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.securitySetupPanel = new System.Windows.Forms.Panel();
            this.columnTwoPanel = new System.Windows.Forms.Panel();
            this.permissionsPanel = new System.Windows.Forms.Panel();
            this.activitySetupFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.permissionsLabel = new System.Windows.Forms.Label();
            this.permissionsPictureBox = new System.Windows.Forms.PictureBox();
            this.logSettingsPanel = new System.Windows.Forms.Panel();
            this.logLabel = new System.Windows.Forms.Label();
            this.LogTypeSetupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.logSettingsPictureBox = new System.Windows.Forms.PictureBox();
            this.columnOnePanel = new System.Windows.Forms.Panel();
            this.securitySettingsPanel = new System.Windows.Forms.Panel();
            this.securitySetupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.securitySettingsPictureBox = new System.Windows.Forms.PictureBox();
            this.rolesPanel = new System.Windows.Forms.Panel();
            this.roleLabel = new System.Windows.Forms.Label();
            this.roleSetupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.rolePictureBox = new System.Windows.Forms.PictureBox();
            this.userPanel = new System.Windows.Forms.Panel();
            this.userLabel = new System.Windows.Forms.Label();
            this.userSetupLinkLabel = new System.Windows.Forms.LinkLabel();
            this.userPictureBox = new System.Windows.Forms.PictureBox();
            this.securitySetupLabel = new System.Windows.Forms.Label();
            this.securityActivityPanel = new System.Windows.Forms.Panel();
            this.activityTabControl = new System.Windows.Forms.TabControl();
            this.userTabPage = new System.Windows.Forms.TabPage();
            this.securityActivityLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label securitySettingsLabel = new System.Windows.Forms.Label();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.securitySetupPanel.SuspendLayout();
            this.columnTwoPanel.SuspendLayout();
            this.permissionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permissionsPictureBox)).BeginInit();
            this.logSettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logSettingsPictureBox)).BeginInit();
            this.columnOnePanel.SuspendLayout();
            this.securitySettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.securitySettingsPictureBox)).BeginInit();
            this.rolesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rolePictureBox)).BeginInit();
            this.userPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userPictureBox)).BeginInit();
            this.securityActivityPanel.SuspendLayout();
            this.activityTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.securitySetupPanel);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.securityActivityPanel);
            this.splitContainer.Panel2.Controls.Add(this.securityActivityLabel);
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.TabStop = false;
            this.splitContainer.Resize += new System.EventHandler(this.splitContainer_Resize);
            // 
            // securitySetupPanel
            // 
            this.securitySetupPanel.Controls.Add(this.columnTwoPanel);
            this.securitySetupPanel.Controls.Add(this.columnOnePanel);
            this.securitySetupPanel.Controls.Add(this.securitySetupLabel);
            resources.ApplyResources(this.securitySetupPanel, "securitySetupPanel");
            this.securitySetupPanel.Name = "securitySetupPanel";
            // 
            // columnTwoPanel
            // 
            this.columnTwoPanel.Controls.Add(this.permissionsPanel);
            this.columnTwoPanel.Controls.Add(this.logSettingsPanel);
            resources.ApplyResources(this.columnTwoPanel, "columnTwoPanel");
            this.columnTwoPanel.Name = "columnTwoPanel";
            // 
            // permissionsPanel
            // 
            this.permissionsPanel.Controls.Add(this.activitySetupFlowLayoutPanel);
            this.permissionsPanel.Controls.Add(this.permissionsLabel);
            this.permissionsPanel.Controls.Add(this.permissionsPictureBox);
            resources.ApplyResources(this.permissionsPanel, "permissionsPanel");
            this.permissionsPanel.Name = "permissionsPanel";
            // 
            // activitySetupFlowLayoutPanel
            // 
            resources.ApplyResources(this.activitySetupFlowLayoutPanel, "activitySetupFlowLayoutPanel");
            this.activitySetupFlowLayoutPanel.Name = "activitySetupFlowLayoutPanel";
            // 
            // permissionsLabel
            // 
            resources.ApplyResources(this.permissionsLabel, "permissionsLabel");
            this.permissionsLabel.Name = "permissionsLabel";
            // 
            // permissionsPictureBox
            // 
            resources.ApplyResources(this.permissionsPictureBox, "permissionsPictureBox");
            this.permissionsPictureBox.Name = "permissionsPictureBox";
            this.permissionsPictureBox.TabStop = false;
            // 
            // logSettingsPanel
            // 
            this.logSettingsPanel.Controls.Add(this.logLabel);
            this.logSettingsPanel.Controls.Add(this.LogTypeSetupLinkLabel);
            this.logSettingsPanel.Controls.Add(this.logSettingsPictureBox);
            resources.ApplyResources(this.logSettingsPanel, "logSettingsPanel");
            this.logSettingsPanel.Name = "logSettingsPanel";
            // 
            // logLabel
            // 
            resources.ApplyResources(this.logLabel, "logLabel");
            this.logLabel.Name = "logLabel";
            // 
            // LogTypeSetupLinkLabel
            // 
            resources.ApplyResources(this.LogTypeSetupLinkLabel, "LogTypeSetupLinkLabel");
            this.LogTypeSetupLinkLabel.Name = "LogTypeSetupLinkLabel";
            this.LogTypeSetupLinkLabel.TabStop = true;
            this.LogTypeSetupLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LogTypeSetupLinkLabel_LinkClicked);
            // 
            // logSettingsPictureBox
            // 
            resources.ApplyResources(this.logSettingsPictureBox, "logSettingsPictureBox");
            this.logSettingsPictureBox.ErrorImage = null;
            this.logSettingsPictureBox.InitialImage = null;
            this.logSettingsPictureBox.Name = "logSettingsPictureBox";
            this.logSettingsPictureBox.TabStop = false;
            // 
            // columnOnePanel
            // 
            this.columnOnePanel.Controls.Add(this.securitySettingsPanel);
            this.columnOnePanel.Controls.Add(this.rolesPanel);
            this.columnOnePanel.Controls.Add(this.userPanel);
            resources.ApplyResources(this.columnOnePanel, "columnOnePanel");
            this.columnOnePanel.Name = "columnOnePanel";
            // 
            // securitySettingsPanel
            // 
            this.securitySettingsPanel.Controls.Add(securitySettingsLabel);
            this.securitySettingsPanel.Controls.Add(this.securitySetupLinkLabel);
            this.securitySettingsPanel.Controls.Add(this.securitySettingsPictureBox);
            resources.ApplyResources(this.securitySettingsPanel, "securitySettingsPanel");
            this.securitySettingsPanel.Name = "securitySettingsPanel";
            // 
            // securitySettingsLabel
            // 
            resources.ApplyResources(securitySettingsLabel, "securitySettingsLabel");
            securitySettingsLabel.Name = "securitySettingsLabel";
            // 
            // securitySetupLinkLabel
            // 
            resources.ApplyResources(this.securitySetupLinkLabel, "securitySetupLinkLabel");
            this.securitySetupLinkLabel.Name = "securitySetupLinkLabel";
            this.securitySetupLinkLabel.TabStop = true;
            this.securitySetupLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.securitySetupLinkLabel_LinkClicked);
            // 
            // securitySettingsPictureBox
            // 
            resources.ApplyResources(this.securitySettingsPictureBox, "securitySettingsPictureBox");
            this.securitySettingsPictureBox.Name = "securitySettingsPictureBox";
            this.securitySettingsPictureBox.TabStop = false;
            // 
            // rolesPanel
            // 
            this.rolesPanel.Controls.Add(this.roleLabel);
            this.rolesPanel.Controls.Add(this.roleSetupLinkLabel);
            this.rolesPanel.Controls.Add(this.rolePictureBox);
            resources.ApplyResources(this.rolesPanel, "rolesPanel");
            this.rolesPanel.Name = "rolesPanel";
            // 
            // roleLabel
            // 
            resources.ApplyResources(this.roleLabel, "roleLabel");
            this.roleLabel.Name = "roleLabel";
            // 
            // roleSetupLinkLabel
            // 
            resources.ApplyResources(this.roleSetupLinkLabel, "roleSetupLinkLabel");
            this.roleSetupLinkLabel.Name = "roleSetupLinkLabel";
            this.roleSetupLinkLabel.TabStop = true;
            this.roleSetupLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.roleSetupLinkLabel_LinkClicked);
            // 
            // rolePictureBox
            // 
            resources.ApplyResources(this.rolePictureBox, "rolePictureBox");
            this.rolePictureBox.Name = "rolePictureBox";
            this.rolePictureBox.TabStop = false;
            // 
            // userPanel
            // 
            this.userPanel.Controls.Add(this.userLabel);
            this.userPanel.Controls.Add(this.userSetupLinkLabel);
            this.userPanel.Controls.Add(this.userPictureBox);
            resources.ApplyResources(this.userPanel, "userPanel");
            this.userPanel.Name = "userPanel";
            // 
            // userLabel
            // 
            resources.ApplyResources(this.userLabel, "userLabel");
            this.userLabel.Name = "userLabel";
            // 
            // userSetupLinkLabel
            // 
            resources.ApplyResources(this.userSetupLinkLabel, "userSetupLinkLabel");
            this.userSetupLinkLabel.Name = "userSetupLinkLabel";
            this.userSetupLinkLabel.TabStop = true;
            this.userSetupLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.userSetupLinkLabel_LinkClicked);
            // 
            // userPictureBox
            // 
            resources.ApplyResources(this.userPictureBox, "userPictureBox");
            this.userPictureBox.Name = "userPictureBox";
            this.userPictureBox.TabStop = false;
            // 
            // securitySetupLabel
            // 
            resources.ApplyResources(this.securitySetupLabel, "securitySetupLabel");
            this.securitySetupLabel.Name = "securitySetupLabel";
            // 
            // securityActivityPanel
            // 
            this.securityActivityPanel.Controls.Add(this.activityTabControl);
            resources.ApplyResources(this.securityActivityPanel, "securityActivityPanel");
            this.securityActivityPanel.Name = "securityActivityPanel";
            // 
            // activityTabControl
            // 
            this.activityTabControl.Controls.Add(this.userTabPage);
            resources.ApplyResources(this.activityTabControl, "activityTabControl");
            this.activityTabControl.Name = "activityTabControl";
            this.activityTabControl.SelectedIndex = 0;
            // 
            // userTabPage
            // 
            resources.ApplyResources(this.userTabPage, "userTabPage");
            this.userTabPage.Name = "userTabPage";
            this.userTabPage.UseVisualStyleBackColor = true;
            // 
            // securityActivityLabel
            // 
            resources.ApplyResources(this.securityActivityLabel, "securityActivityLabel");
            this.securityActivityLabel.Name = "securityActivityLabel";
            // 
            // SecurityAdminControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.splitContainer);
            this.Name = "SecurityAdminControl";
            this.Load += new System.EventHandler(this.SecurityAdminControl_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.securitySetupPanel.ResumeLayout(false);
            this.columnTwoPanel.ResumeLayout(false);
            this.permissionsPanel.ResumeLayout(false);
            this.permissionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permissionsPictureBox)).EndInit();
            this.logSettingsPanel.ResumeLayout(false);
            this.logSettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logSettingsPictureBox)).EndInit();
            this.columnOnePanel.ResumeLayout(false);
            this.securitySettingsPanel.ResumeLayout(false);
            this.securitySettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.securitySettingsPictureBox)).EndInit();
            this.rolesPanel.ResumeLayout(false);
            this.rolesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rolePictureBox)).EndInit();
            this.userPanel.ResumeLayout(false);
            this.userPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userPictureBox)).EndInit();
            this.securityActivityPanel.ResumeLayout(false);
            this.activityTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }	//end class SecurityAdminControl
}	//namespace Sage.Windows.Forms.ActivitySecurity
