namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard
{
    using System;
    using Sage.Windows.Forms.CRE.SetupCentral;

    /// <summary>
    /// The control of the general ledger setup wizard: setup's wizard of the pages that the wizard's
    /// configuration file names, run on its working set (the wizard's id is its "WizTaskID"), raising
    /// Finish once every shown page has ended and Close on Cancel or Finish Later.
    /// </summary>
    public class WizardHostControl : WizardPagesControl
    {
        public event WizardHostEvent Close;

        public event WizardHostEvent Finish;

        protected override void OnFinish()
        {
            if (Finish != null)
            {
                Finish(this, EventArgs.Empty);
            }
        }

        protected override void OnClose()
        {
            if (Close != null)
            {
                Close(this, EventArgs.Empty);
            }
        }
    }
}
