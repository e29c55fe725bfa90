namespace Sage.Configuration
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Whose profile an estimating data registry key is read for.
    /// </summary>
    [ComVisible(true)]
    public enum UserProfile
    {
        CurrentUser,
        AllUsers
    }
}
