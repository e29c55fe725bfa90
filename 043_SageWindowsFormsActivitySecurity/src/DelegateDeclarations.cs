using System;
using System.Windows.Forms;


namespace Sage.Windows.Forms.ActivitySecurity
{    
    /// <summary>
    /// Control activities available via Security Administration
    /// </summary>
    public enum DialogType
    {
        /// <summary>
        /// Everything pertaining to user setup
        /// </summary>
        UserSetup = 0x01,
        /// <summary>
        /// Methods to manage the filters available to each role
        /// </summary>
        RoleSetup = 0x02,

        /// <summary>
        /// Manage workgroup memberships as well as other security
        /// attributes for customizations to core standard MAS 90
        /// functionality
        /// </summary>
        ActivitySetup = 0x04,

        /// <summary>
        /// The user's tasks view
        /// </summary>
        UserTaskView = 0x08
    }
    
    /// <summary>
    /// Delegate for the FR Start Up Form
    /// Pattern is consistent with event delegation.
    /// </summary>
    public delegate bool DisplayLink();
}
