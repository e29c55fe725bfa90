namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard
{
    using System;
    
    /// <summary>
    /// Delegate that represents event handlers invoked during the general setup wizard related operations.
    /// </summary>
    /// <param name="sender">The wizard host info object.</param>
    /// <param name="args">Custom event parameters used to specify the current wizard context object.</param>
    public delegate void WizardHostEvent(object sender, EventArgs args);
}
