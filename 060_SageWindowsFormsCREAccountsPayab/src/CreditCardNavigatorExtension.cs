/*
 * Supplies the record navigator with the credit card screen's behaviour: a lookup combo and two
 * buttons. The lookup's column order, separators and sort direction all follow one persisted sort
 * choice. The attachments and custom-fields buttons act on the card row that is current in the
 * binding source. The sort choice is loaded once in the constructor and is replaced and saved only
 * when the sort dialog is confirmed. Every row action reads the card id from the current
 * DataRowView and passes it to the COM utility.
 */
using System;
using System.Collections.Generic;
using Sage.Windows.Forms.CRE.Shared;
using Interop.APPresentationLayer;
using System.Windows.Forms;
using System.Data;
using Sage.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Business.CRE;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class CreditCardNavigatorExtension : ISTOBindingNavigatorExtension
    {
        #region Private Members

        private BindingSource _bindingSource;
        private CreditCardComUtility _creditCardComUtility;
        private IntPtr _handle = IntPtr.Zero;
        private Form _creditCardForm;
        /// <summary>
        /// Every lookup method reads SortOrder from this setting, so they all change together after
        /// a confirmed sort.
        /// </summary>
        private PersistedSettings<CCSortSetting> _ps = new PersistedSettings<CCSortSetting>("CCSortSetting", "CreditCardSetup");
        #endregion

        #region Constructors
        [CLSCompliantAttribute(false)]
        public CreditCardNavigatorExtension(BindingSource bindingSource, CreditCardComUtility creditCardComUtility, IntPtr handle, Form creditCardForm)
        {
            _bindingSource = bindingSource;
            _creditCardComUtility = creditCardComUtility;
            _handle = handle;
            _creditCardForm = creditCardForm;

            // When no stored setting loads, the default is card ascending.
            if (!_ps.Load())
            {
                _ps.Data.SortOrder = CreditCardSort.CCSort.CreditCardAsc;
            }
        }
        #endregion

        #region ISTOBindingNavigator Members
        public List<string> LookupDisplayMembers()
        {
            List<string> list = new List<string>();

            // Either card sort puts the card column first and either name sort puts the name
            // column first; vendor is always last.
            if (_ps.Data.SortOrder == CreditCardSort.CCSort.CreditCardAsc || _ps.Data.SortOrder == CreditCardSort.CCSort.CreditCardDesc)
            {
                list.Add(CCConstants.CreditCard);
                list.Add(CCConstants.Name);
                list.Add(CCConstants.Vendor);
            }
            else
            {
                list.Add(CCConstants.Name);
                list.Add(CCConstants.CreditCard);
                list.Add(CCConstants.Vendor);
            }

            return list;
        }

        /// <summary>
        /// Keys are the two members listed after the first in LookupDisplayMembers, so both methods
        /// must branch on the same condition. For example, a card sort shows card, then name after
        /// a dash, then vendor in parentheses.
        /// </summary>
        public Dictionary<string, MINOVIOBindingNavigator.LookupSeperators> LookupDisplaySeperators()
        {
            Dictionary<string, MINOVIOBindingNavigator.LookupSeperators> list = new Dictionary<string, MINOVIOBindingNavigator.LookupSeperators>();

            if (_ps.Data.SortOrder == CreditCardSort.CCSort.CreditCardAsc || _ps.Data.SortOrder == CreditCardSort.CCSort.CreditCardDesc)
            {
                list.Add(CCConstants.Name, MINOVIOBindingNavigator.LookupSeperators.Dash);
                list.Add(CCConstants.Vendor, MINOVIOBindingNavigator.LookupSeperators.Parens);
            }
            else
            {

                list.Add(CCConstants.CreditCard, MINOVIOBindingNavigator.LookupSeperators.Dash);
                list.Add(CCConstants.Vendor, MINOVIOBindingNavigator.LookupSeperators.Parens);
            }

            return list;
        }

        public bool ShowLookupCombo()
        {
            return true;
        }

        public string LookupLabel()
        {
            FormattingService fmr = new FormattingService();
            return fmr.ReplaceDescriptions("[200F]:");
        }

        public string LookupValueMember()
        {
            return CCConstants.CreditCardId;
        }

        public bool ShowLookupComboSortBtn()
        {
            return true;
        }
        /// <summary>
        /// The dialog opens on the current choice. Only OK replaces and saves it, so Cancel leaves
        /// both the in-memory and stored setting unchanged.
        /// </summary>
        public DialogResult LookupComboSortBtnClicked()
        {
            using (CreditCardSort frm = new CreditCardSort(_ps.Data.SortOrder))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CreditCardSort.CCSort selection = frm.SortSelection;
                    _ps.Data.SortOrder = selection;
                    _ps.Save();
                }

                return frm.DialogResult;
            }
        }

        /// <summary>
        /// Only the two descending choices give "DESC"; for example, NameAsc gives "ASC".
        /// </summary>
        public string LookupSortDirection()
        {
            string sortDirection = "ASC";

            if (_ps.Data.SortOrder == CreditCardSort.CCSort.CreditCardDesc ||
                _ps.Data.SortOrder == CreditCardSort.CCSort.NameDesc)
            {
                sortDirection = "DESC";
            }

            return sortDirection;
        }

        public bool ShowFindButton()
        {
            return false;
        }

        /// <summary>
        /// The find button is hidden, so this only reports no key and DialogResult.None.
        /// </summary>
        public DialogResult LaunchFind(out object key)
        {
            key = null;
            DialogResult dialogResult = DialogResult.None;
            return dialogResult;
        }

        public bool ShowAttachmentsButton()
        {
            return true;
        }

        public bool ShowCustomFieldsButton()
        {
            return true;
        }

        public bool AttachmentsExists()
        {
            bool blnAttachments = false;

            // With no current item, or one that is not a DataRowView, the method reports no
            // attachments and never calls the utility.
            object obj = _bindingSource.Current;
            DataRowView drv = obj as DataRowView;

            if (drv != null)
            {
                // The id is unboxed as double, so the column must hold a double; any other boxed
                // type throws InvalidCastException.
                double dblCreditCardID = (double)drv.Row[CCConstants.CreditCardId];
                blnAttachments = _creditCardComUtility.AttachmentsExist(dblCreditCardID);
            }

            return blnAttachments;
        }

        public void LaunchAttachments()
        {
            object obj = _bindingSource.Current;
            DataRowView drv = obj as DataRowView;

            if (drv != null)
            {
                double dblCreditCardID = (double)drv.Row[CCConstants.CreditCardId];
                // The window handle is narrowed to 32 bits for the COM call.
                _creditCardComUtility.LaunchAttachments(dblCreditCardID, _handle.ToInt32());
            }
        }

        public void LaunchCustomFields()
        {
            object obj = _bindingSource.Current;
            DataRowView drv = obj as DataRowView;
            string CustomField = "<200I>";

            if (drv != null)
            {
                double dblCreditCardID = (double)drv.Row[CCConstants.CreditCardId];

                // The form stays disabled while the custom-fields call runs. Afterwards, toggling
                // TopMost on and off brings it back to the front before it takes focus.
                _creditCardForm.Enabled = false;
                _creditCardComUtility.LaunchCustomFields(dblCreditCardID, CustomField, 197);
                _creditCardForm.Enabled = true;
                _creditCardForm.TopMost = true;
                _creditCardForm.TopMost = false;
                _creditCardForm.Focus();
            }
        }
        #endregion
    }
}
