/*
 * Collects extra elements for the add-user step of the setup wizard in an ordered list and
 * declares a UserSaved event. Elements are kept in the order they were added.
 */
using System;
using System.Collections;
using Sage.Windows.Forms.ActivitySecurity;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class ExtendSetupWizard : ISetupWizardExtensions
    {
        #region Events
        public event EventHandler<UserEventHandlerArgs> UserSaved;
        #endregion

        public void AddUserUIElement(AddUserUIElementExtensionData extensionData)
        {
            _addUserUIElements.Add(extensionData);
        }

        #region Fields
        /// <summary>
        /// An untyped ArrayList. AddUserUIElement only puts AddUserUIElementExtensionData into it,
        /// but the property exposes the live list.
        /// </summary>
        private ArrayList _addUserUIElements = new ArrayList();
        #endregion

        public ArrayList AdditionalAddUserUIElements
        {
            get { return _addUserUIElements; }
        }
    }
}
