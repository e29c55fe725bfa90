/*
 * Exposes the Set Security ID dialog to COM clients through ISetSecurityID and forwards each call
 * to one dialog instance that is created on first use. Because that instance is kept, a client can
 * call SetSelectedItem before ShowList to preselect an item and GetSelectedItem afterwards to read
 * the choice.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.ActivitySecurity.ComCallableWrappers
{
    /// <summary>
    /// COM callable wrapper for the Set Security ID dialog.
    /// </summary>
    [Guid("B5234401-6F2E-465b-A9AD-439A30331A1E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("Sage.LS1.ActivitySecurity.WinForms.SetSecurityID.v1")]
    public class SetSecurityIDWrapper : ISetSecurityID
    {
        private Internal.SetSecurityID _list;

        #region ISetSecurityID Members
        public bool ShowList()
        {
            // Any result other than OK, including Cancel, becomes false.
            if (List.ShowDialog() == DialogResult.OK)
                return true;
            return false;
        }

        public void GetSelectedItem(out string guid, out string name)
        {
            guid = string.Empty;
            name = string.Empty;

            List.GetSelectedItem(out guid, out name);
        }

        public void SetSelectedItem(string guid)
        {
            List.SetSelectedItem(guid);
        }
        #endregion

        #region Private members

        /// <summary>
        /// Gets a reference to the WinForms Set Security ID dialog
        /// </summary>
        private Internal.SetSecurityID List
        {
            get
            {
                // Any member can trigger the creation, so calling GetSelectedItem or
                // SetSelectedItem first also builds the dialog.
                if (_list == null)
                {
                    _list = new Internal.SetSecurityID();
                }

                return _list;
            }
        }
        #endregion // Private
    }
}
