using System.Windows.Forms;

namespace Sage.UI.AppShell
{
    /// <summary>
    /// A content window of the app shell whose content is a form: the shell sets
    /// <see cref="AppShell"/> and asks for the form when it opens the window.
    /// </summary>
    public abstract class FormContentWindow
    {
        private IAppShell _appShell;
        private Form _form;

        /// <summary>The shell that hosts this window.</summary>
        public IAppShell AppShell
        {
            get { return _appShell; }
            set { _appShell = value; }
        }

        /// <summary>The window's form, created on the first request.</summary>
        public Form Form
        {
            get { return _form ?? (_form = CreateContentWindow()); }
        }

        /// <summary>The window's name in the shell.</summary>
        public string Name { get; set; }

        /// <summary>
        /// Creates the form that this window shows.
        /// </summary>
        protected abstract Form CreateContentWindow();

        /// <summary>Asked by the shell before it closes the window; false keeps the window open.</summary>
        protected virtual bool OnCanClose()
        {
            return true;
        }

        /// <summary>Called by the shell when it closes the window (closeContentWindow: the window goes away).</summary>
        protected virtual void OnClose(bool closeContentWindow)
        {
        }

        internal bool CanClose()
        {
            return OnCanClose();
        }

        internal void Close(bool closeContentWindow)
        {
            OnClose(closeContentWindow);
        }

        /// <summary>
        /// Called by the shell when the window's form has been created and is about to be shown.
        /// </summary>
        public virtual void OnLoad()
        {
        }
    }
}
