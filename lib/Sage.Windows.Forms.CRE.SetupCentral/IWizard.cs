using System;
using System.Windows.Forms;
using Sage.AOF;

namespace Sage.Windows.Forms.CRE.SetupCentral
{
    /// <summary>A wizard that setup runs (its task): raised with the wizard's id.</summary>
    public delegate void WizardEvent(object sender, WizardEventArgs args);

    public class WizardEventArgs : EventArgs
    {
        public WizardEventArgs(string wizardID)
        {
            WizardID = wizardID;
        }

        public string WizardID { get; private set; }
    }

    /// <summary>A wizard that is handed the working set of setup before it is shown.</summary>
    public interface IRequireWorkingSet
    {
        WorkingSet WorkingSet { get; set; }
    }

    /// <summary>
    /// A setup wizard: setup seeds it (its id, its working set), checks its preconditions, shows its
    /// host control, and hears from it when it is finished or closed.
    /// </summary>
    public interface IWizard
    {
        event WizardEvent Finish;

        event WizardEvent Close;

        string WizardID { get; set; }

        Control HostControl { get; }

        bool HasPreviewMode { get; }

        bool PreviewMode { get; set; }

        /// <summary>False (having told the user why) when the wizard can't run on the company.</summary>
        bool CheckPreconditions();

        bool CanClose();

        void OnContentWindowClose();
    }
}
