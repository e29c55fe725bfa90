namespace Sage.ApplicationServices.UI.Desktop
{
    /// <summary>
    /// A desktop task that opens a window of its own. An extender of the task overrides
    /// <see cref="CanTaskExecute"/> to say whether the task may run now; the desktop, which asks it, is
    /// not here.
    /// </summary>
    public abstract class tsSDIWindowTask
    {
        protected virtual bool CanTaskExecute()
        {
            return true;
        }
    }
}
