/*
 * Holds an untyped insurance-type value together with the text to show for it. Both are set once
 * in the constructor and are only read afterwards.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    internal class InsuranceTypeComboItem
    {
        private object _type;
        private string _displayMember = string.Empty;

        public InsuranceTypeComboItem(object type, string displayMember)
        {
            _type = type;
            _displayMember = displayMember;
        }

        public object Type { get { return _type; } }

        public string DisplayMember { get { return _displayMember; } }
    }
}
