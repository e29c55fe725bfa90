using System.Runtime.InteropServices;

namespace Sage.Configuration
{
    /// <summary>
    /// Where a keyed value set of the <see cref="DataRegistry"/> is kept: for the whole machine or
    /// for the user's applications.
    /// </summary>
    [ComVisible(true)]
    public enum DataScope
    {
        LocalMachine,
        Application
    }
}
