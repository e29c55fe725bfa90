/*
 * Lays out a module wizard's opening page. An overview text control fills the page with its title
 * and both images hidden, and an 80-pixel tip control titled "Tip" is docked below it. Neither
 * control gets text here; callers fill them through OverviewTextControl and TipControl.
 */
using System.Windows.Forms;
using Sage.Windows.Forms.CompositeControls;

namespace Sage.Windows.Forms.CRE.SetupCentral.WizardPages
{
    /// <summary>The first page of a module's setup wizard: an overview of what the wizard sets up, and a tip.</summary>
    public class SetupSubWizardOverviewPage : UIElementsBase
    {
        private readonly OnScreenTextControl _overviewTextControl = new OnScreenTextControl();
        private readonly OnScreenTextControl _tipControl = new OnScreenTextControl();

        public SetupSubWizardOverviewPage(object workingSet)
            : base(workingSet)
        {
            _overviewTextControl.Dock = DockStyle.Fill;
            _overviewTextControl.ShowTitle = false;
            _overviewTextControl.ShowLeftImage = false;
            _overviewTextControl.ShowRightImage = false;
            _tipControl.Dock = DockStyle.Bottom;
            _tipControl.Height = 80;
            _tipControl.InfoTipTitle = "Tip";
            _tipControl.ShowRightImage = false;
            Controls.Add(_overviewTextControl);
            Controls.Add(_tipControl);
        }

        public OnScreenTextControl OverviewTextControl
        {
            get { return _overviewTextControl; }
        }

        public OnScreenTextControl TipControl
        {
            get { return _tipControl; }
        }
    }
}
