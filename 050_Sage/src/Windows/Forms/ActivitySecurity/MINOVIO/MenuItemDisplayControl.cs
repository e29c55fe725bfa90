/*
 * A settings page where a user chooses whether secured menu items are hidden or shown as disabled.
 * Initialize reads the stored preference and checks the matching radio button. SaveChanges writes
 * the current choice back and posts a display-settings-changed message on the EVENT message board,
 * but only when the choice differs from what Initialize read. Initialize must therefore run before
 * SaveChanges.
 */
using Sage.AOF;
using Sage.Business.Security;
using Sage.GoldInterop;
using Sage.Messaging;
using Sage.Windows.Forms.AOF;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    /// <summary>
    /// This control allows the user to set the secured menu items to display as disabled.  If set to display, the user
    /// will see menu items set by the administrator as secured as disabled.  If set to do not display, the
    /// user will not see the menu items the administrator has set as secured.
    /// </summary>
    public partial class MenuItemDisplayControl : UserControl, IExtendSecuritySettings
    {
        /// <summary>
        /// Holds the preference as Initialize read it, trimmed when it is not empty. Null or empty
        /// means no value was stored.
        /// </summary>
        private string _originalPref;

        /// <summary>
        /// Constructor
        /// </summary>
        public MenuItemDisplayControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the controls with the necessary values
        /// </summary>
        public void Initialize(ISession session, PasswordAuthenticationPolicyAttributes passwordPolicies,
            AgentControlExtender controlExtender, FormValidationManagerAgentSyncfusion validationAgent)
        {
            // get the user site preference for the display menu item as disabled / Security tab
            _originalPref = tsxCore.GetPreference(tsxCore.PrefLocation.XPREF_LOC_ALL, XPref.XPREF_TSPREF, XPref.XPREF_SECURED_MENU_DISPLAY);

            bool displayChecked = false;
            // Yes = a value is populated
            if (!string.IsNullOrEmpty(_originalPref))
            {
                // store the original value to track when it gets saved
                _originalPref = _originalPref.Trim();
                // Any stored value other than the no-display value counts as Yes. An empty value
                // leaves displayChecked false.
                displayChecked = (_originalPref != XPref.XPREF_SEC_NO_DISPLAY);                
            }

            // A value of false relies on the designer default, in which the No button starts
            // checked. A value of true clears No, because both buttons sit in the same panel.
            yesDisplayRadioButton.Checked = displayChecked;
        }
        
        /// <summary>
        /// Allow activity control to persists your changes
        /// </summary>
        public void SaveChanges()
        {
            // if not checked set preference to none
            var menuItemPref = XPref.XPREF_SEC_NO_DISPLAY;

            // if checked, put some customer preferences only not boolean
            if (yesDisplayRadioButton.Checked)
            {
                menuItemPref = XPref.XPREF_SEC_DISPLAY_DISABLED;
            }

            // save the current preference back to the user site prefs
            tsxCore.SetPreference(tsxCore.PrefLocation.XPREF_LOC_ALL, XPref.XPREF_TSPREF, XPref.XPREF_SECURED_MENU_DISPLAY, menuItemPref);

            // if changed send Display Settings Changed message
            if (_originalPref != menuItemPref)
            {
                // When the original preference was empty it never equals a fixed value, so saving
                // the No choice writes the no-display value and still sends this message.
                IMessageBoardProvider messageBoardProvider = new MessageBoardProvider();
                var messageBoard = messageBoardProvider.GetMessageBoard("EVENT");

                messageBoard.SendMessage(
                    @"<MessageTypeDescriptor MessageId='Security.DisplaySettingsChanged' />", null);
            }

        }

        /// <summary>
        /// Always false, so this page never reports itself as read-only.
        /// </summary>
        public bool ReadOnly
        {
            get { return false; }
        }
    }
}
