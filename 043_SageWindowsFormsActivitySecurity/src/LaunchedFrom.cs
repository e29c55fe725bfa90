/*
 * Records which kinds of dialog a screen was opened through, as a combined set of DialogType
 * flags, together with an item identifier. Flags can be added to the chain and tested, but never
 * removed.
 */
namespace Sage.Windows.Forms.ActivitySecurity
{
    public class LaunchedFrom
    {
        #region Fields
        private DialogType _dialogType;
        private string _itemId;
        #endregion

        #region Constructors
        public LaunchedFrom(DialogType dialogType, string itemId)
        {
            _dialogType = dialogType;
            _itemId = itemId;
        }
        #endregion
        public bool IsDialogTypeInChain(DialogType type)
        {
            // True only when every bit of type is already set. For example, with stored flags
            // 0b011, testing 0b010 gives true and testing 0b110 gives false. A type of 0 always
            // gives true.
            if ((_dialogType & type) == type)
            {
                return true;
            }
            return false;
        }

        public void AddDialogTypeToChain(DialogType type)
        {
            // Bitwise OR, so adding a flag that is already present changes nothing.
            _dialogType |= type;
        }

        public string ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
    }
}
