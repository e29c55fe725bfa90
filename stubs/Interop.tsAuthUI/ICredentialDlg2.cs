// Stand-in for the interop assembly of the native desktop's tsAuthUI type library: the log-on dialog's
// interface. The dialog itself is a COM object that the desktop's object factory makes
// ("tsAuthUI.CredentialDlg"); it is not here, and the factory stand-in makes no object.
namespace Interop.tsAuthUI
{
    public interface ICredentialDlg2
    {
        /// <summary>Shows the dialog over the given window; throws a COMException when the user cancels.</summary>
        void Show(int parentWindow);

        string GetUserID();

        string GetPassword();
    }
}
