/*
 * Lists button kinds. Unknown is first, so it is the default value.
 */
namespace Sage.Windows.Forms.ActivitySecurity
{
    public enum ButtonType
    {
        Unknown,
        Cancel,
        Finish
    }
}
