/*
 * Supplies the lien-waiver screen's answers to a binding-navigator extension interface. It turns
 * off the lookup combo, the sort button and custom fields, and turns on a Find button and an
 * Attachments button. All of its work goes through three references given at construction. The
 * binding source supplies the current row and DataTable. A COM utility checks for and opens
 * attachments. The parent form is asked before attachments open and supplies the window handle.
 * Find shows a picklist over a copy of the bound table and hands the chosen key back through an
 * out parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Interop.APPresentationLayer;
using System.Data;

using MINOVIO = Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    ///
    /// This class provides an extension for the MINOVIO binding navigator. It provides the buttons that are
    /// not provided by the standard MINOVIO binding navigator.
    ///
    public class ChangeLienWaiverNavigatorExtension : ISTOBindingNavigatorExtension
    {
        /// <summary>
        /// Set by the constructor and never replaced; the members below read this source's
        /// DataSource and Current at call time, so they see the form's present data.
        /// </summary>
        private BindingSource _bindingSource;
        private ChangeLienWaiverComUtility _comUtility;
        private ChangeLienWaiver _parentForm;

        public ChangeLienWaiverNavigatorExtension(BindingSource bindingSource, ChangeLienWaiverComUtility comUtility, ChangeLienWaiver parentForm)
        {
            _bindingSource = bindingSource;
            _comUtility = comUtility;
            _parentForm = parentForm;
        }

        #region ISTOBindingNavigatorExtension Members

        /// <summary>
        /// Both lookup configuration members return new empty collections, matching ShowLookupCombo
        /// returning false.
        /// </summary>
        public List<string> LookupDisplayMembers()
        {
            List<string> members = new List<string>();

            return members;
        }

        public Dictionary<string, MINOVIOBindingNavigator.LookupSeperators> LookupDisplaySeperators()
        {
            Dictionary<string, MINOVIOBindingNavigator.LookupSeperators> seperators = new Dictionary<string, MINOVIOBindingNavigator.LookupSeperators>();

            return seperators;
        }

        public bool ShowLookupCombo()
        {
            return false;
        }

        public string LookupLabel()
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the lien waiver ID column name, the same column that AttachmentsExists and
        /// LaunchAttachments read from the current row.
        /// </summary>
        public string LookupValueMember()
        {
            return LWConstants.LienWaiverId;
        }

        public bool ShowLookupComboSortBtn()
        {
            return false;
        }

        public DialogResult LookupComboSortBtnClicked()
        {
            return DialogResult.None;
        }

        public string LookupSortDirection()
        {
            return string.Empty;
        }

        public bool ShowFindButton()
        {
            return true;
        }

        /// <summary>
        /// Returns DialogResult.None with key null when the binding source is not backed by a
        /// DataTable. Otherwise the picklist gets a copy of the table, so changes to its rows leave
        /// the bound table alone, and key is whatever the dialog reports as selected after
        /// ShowDialog.
        /// </summary>
        public DialogResult LaunchFind(out object key)
        {
            key = null;
            DialogResult result = DialogResult.None;
            LienWaiverPicklistForm picklistDialog = new LienWaiverPicklistForm();

            DataTable dataTable = _bindingSource.DataSource as DataTable;
            if (dataTable != null)
            {
                picklistDialog.Initialize(dataTable.Copy());
               
                result = picklistDialog.ShowDialog();
                key = picklistDialog.SelectedItem;
            }

            // Disposed on both paths, including when the dialog was never shown.
            picklistDialog.Dispose();
            return result;
        }

        public bool ShowAttachmentsButton()
        {
            return true;
        }

        public bool ShowCustomFieldsButton()
        {
            return false;
        }

        /// <summary>
        /// Answers false when there is no current row or its ID is DBNull; otherwise the COM
        /// utility is asked, using the ID read as a double.
        /// </summary>
        public bool AttachmentsExists()
        {
            bool exists = false;
            object current = _bindingSource.Current;
            DataRowView row = current as DataRowView;

            if (row != null && row.Row[LWConstants.LienWaiverId].GetType() != typeof(DBNull))
            {
                double lienWaiverId = (double)row.Row[LWConstants.LienWaiverId];
                exists = _comUtility.AttachmentsExist(lienWaiverId);
            }

            return exists;
        }

        public void LaunchAttachments()
        {
            object current = _bindingSource.Current;
            DataRowView row = current as DataRowView;

            if (row != null && row.Row[LWConstants.LienWaiverId].GetType() != typeof(DBNull))
            {
                // The attachments window opens only when the parent form's pre-launch hook returns
                // false; the form's handle is passed as a 32-bit integer for the COM call.
                bool retry = _parentForm.OnBeforeAttachmentsLaunch();

                if (!retry)
                {
                    double lienWaiverId = (double)row.Row[LWConstants.LienWaiverId];
                    _comUtility.LaunchAttachments(lienWaiverId, _parentForm.Handle.ToInt32());
                }
            }
        }

        public void LaunchCustomFields()
        {
        }

        #endregion
    }
}
