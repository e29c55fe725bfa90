namespace Sage.UI.AppShell
{
    /// <summary>
    /// The application shell that hosts the content windows of the suite's tasks.
    /// </summary>
    public interface IAppShell
    {
    }
}
