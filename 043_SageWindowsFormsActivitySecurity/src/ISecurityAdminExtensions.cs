using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Provides methods to extend the existing functionality of security administration
    /// </summary>
    public interface ISecurityAdminExtensions
    {
        /// <summary>
        /// Adds a new Tab to the User Setup form. This method is used to expand the information
        /// that the UserSetup displays about a user.
        /// </summary>
        /// <param name="extensions">An implementation of the IUserSetupExtensions interface defined in Addin/UserSetupExtensions.cs</param>
        void AddUserSetupExtensions(IUserSetupExtensions extensions);

        /// <summary>
        /// Adds a new Tab to the Role Setup form. This method is used to expand the information
        /// that RoleSetup displays about a user.
        /// </summary>
        /// <param name="extensions">An implementation of the IRoleSetupExtensions interface defined in Addin/RoleSetupExtensions.cs</param>
        void AddRoleSetupExtensions(IRoleSetupExtensions extensions);

        /// <summary>
        /// Adds a new activity to the list of activities that are available through ActivitySetup. 
        /// This method is used to expand the list of activities that are associated with a specific
        /// workgroup.
        /// </summary>
        /// <param name="type">The type of activity.</param>
        /// <param name="extensions">An implementation of the IActivityExtensions interface defined in Addin/ActivitySetupExtensions.cs</param>
        void AddAnActivitySetupExtension(string type, IActivitySetupExtensions extensions);

        /// <summary>
        /// The ID of the role that will be granted admin roles.
        /// </summary>
        string AdminRole {get;set;}

        /// <summary>
        /// Gets or sets the role activity description for the Admin role.
        /// </summary>
        string ActivityDescription { get; set; }

        /// <summary>
        /// An IFormat used for formatting user and role info.
        /// </summary>
        IFormat Formatter { get; set; }

        /// <summary>
        /// Adds a new tab to the Security Settings dialog. This method is used to expand
        /// the settings that can be changed through UserSetup.
        /// </summary>
        /// <param name="extensions">An implementation of the ISecuritySettingsExtensions interface defined in Addin/SecuritySettingsExtensions.cs</param>
        void AddSecuritySettingsExtensions(ISecuritySettingsExtensions extensions);

        /// <summary>
        /// Allows for expanding the link shown on the bottom of the User Setup form.
        /// The PermissionsDM listing may be much different for each module.
        /// </summary>
        /// <param name="linkText">The text appearing in the lower left hand corner of the User Setup form.</param>
        /// <param name="displayLink">The method that returns whether or not the linklabel can appear.</param>
        /// <param name="handler">The method that will handle the LinkLabelLinkClicked event.</param>
        void AddPermissionsLink(string linkText, 
            DisplayLink displayLink, 
            LinkLabelLinkClickedEventHandler handler);

        /// <summary>
        /// Adds an extra tab on workgroups/activities .
        /// You can add up to 7 tabs. displayName, assemblyName and controlName are required!
        /// </summary>
        /// <param name="tabTitle">Tab Title</param>
        /// <param name="assemblyName">The assembly name of the control.</param>
        /// <param name="controlName">The name of the control.</param>
        /// <param name="codebase">Path to the assembly name. No value for none. </param>
        void AddActivityTab(string tabTitle, string assemblyName, string controlName,
            string codebase);
    }
}
