namespace Sage.ApplicationServices.UI.Desktop
{
    /// <summary>
    /// A desktop task that opens a window of its own. An extender of the task overrides
    /// <see cref="CanTaskExecute"/> to say whether the task may run now; the desktop asks
    /// <see cref="CanExecute"/> before it opens the window.
    /// </summary>
    public abstract class tsSDIWindowTask
    {
        protected virtual bool CanTaskExecute()
        {
            return true;
        }

        public bool CanExecute()
        {
            return CanTaskExecute();
        }
    }
}
