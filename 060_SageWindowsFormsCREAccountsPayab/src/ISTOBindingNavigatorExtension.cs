/*
 * Interface a binding navigator calls to decide whether to show its lookup combo, sort, Find,
 * attachments and custom-fields controls, to get lookup data and labels, and to run each action.
 */
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	public interface ISTOBindingNavigatorExtension
	{
		System.Collections.Generic.List<string> LookupDisplayMembers();
		System.Collections.Generic.Dictionary<string, MINOVIOBindingNavigator.LookupSeperators> LookupDisplaySeperators();
		string LookupValueMember();
		bool ShowLookupCombo();
		bool ShowLookupComboSortBtn();
		DialogResult LookupComboSortBtnClicked();
		string LookupSortDirection();
		string LookupLabel();

		bool ShowFindButton();
		DialogResult LaunchFind(out object key);

		bool ShowAttachmentsButton();

		bool ShowCustomFieldsButton();

		bool AttachmentsExists();
		void LaunchAttachments();
		void LaunchCustomFields();
	}
}
