/*
 * Holds a short value with a display text, both set once by the constructor and then exposed
 * read-only through ValueMember and DisplayMember.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    internal class ComboItem
    {
        private short _value;
        private string _displayMember = string.Empty;

        public ComboItem(short value, string displayMember)
        {
            _value = value;
            _displayMember = displayMember;
        }

        public short ValueMember
        {
            get { return _value; }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
        }
    }
}
