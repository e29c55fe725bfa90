namespace Sage.Configuration
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// What a path handler did with a path request.
    /// </summary>
    [ComVisible(true)]
    public enum PathRequestResult
    {
        NotHandled,
        Handled
    }
}
