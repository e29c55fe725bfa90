/*
 * Hosts the Job Central frame as an app-shell content window. The frame is built when the content
 * is created, asked before closing, and notified when the window closes, after which the reference
 * is dropped.
 */
using System.Windows.Forms;
using Sage.UI.AppShell;

namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
    public class JobCentralContentWindow : FormContentWindow
    {
       #region Constructor

        public JobCentralContentWindow() 
        {
            Name = JobCentralConstants.Title;
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Creates the Job Central screen.
        /// </summary>
        protected override Form CreateContentWindow()
        {
            _form = new JobCentralFrame(base.AppShell, null, null, FormBorderStyle.None, true, null, null);
            return _form;
        }

        /// <summary>
        /// Closing is allowed only if the base allows it and the frame agrees; a frame that is
        /// missing or not yet initialized never blocks closing.
        /// </summary>
        protected override bool OnCanClose()
        {
            bool bFormCanClose = base.OnCanClose();

            if (bFormCanClose)
            {
                if (_form != null && _form.Initialized)
                {
                    bFormCanClose = _form.CanClose();
                }
            }
            return bFormCanClose;
        }

        /// <summary>
        /// The frame is notified only when the window really closes, but _form is cleared after the
        /// base close in either case.
        /// </summary>
        protected override void OnClose(bool closeContentWindow)
        {
            if (closeContentWindow)
            {
                if (_form != null && _form.Initialized)
                {
                    _form.OnContentWindowClose();
                }
            }

            base.OnClose(closeContentWindow);
            _form = null;
        }

        private JobCentralFrame _form;

    }
    #endregion
}
