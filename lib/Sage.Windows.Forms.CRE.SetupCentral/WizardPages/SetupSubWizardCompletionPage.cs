/*
 * Shows the module's setup result when the page activates. The label gets CompletionText or
 * IncompletionText, picked by SetupComplete; if the picked text is null or empty, a Finish prompt
 * naming SubWizardApplication is used instead. A tip control titled "Tip" sits 80 pixels high
 * below the label, and callers fill it through TipControl.
 */
using System.Drawing;
using System.Windows.Forms;
using Sage.Windows.Forms.CompositeControls;

namespace Sage.Windows.Forms.CRE.SetupCentral.WizardPages
{
    /// <summary>
    /// The last page of a module's setup wizard: says whether the module's setup is complete, with the
    /// wizard's text for either case.
    /// </summary>
    public class SetupSubWizardCompletionPage : UIElementsBase
    {
        private readonly Label _text = new Label();
        private readonly OnScreenTextControl _tipControl = new OnScreenTextControl();

        public SetupSubWizardCompletionPage(object workingSet)
            : base(workingSet)
        {
            _text.Dock = DockStyle.Fill;
            _text.Font = new Font(Font.FontFamily, 10F);
            _tipControl.Dock = DockStyle.Bottom;
            _tipControl.Height = 80;
            _tipControl.InfoTipTitle = "Tip";
            _tipControl.ShowRightImage = false;
            Controls.Add(_text);
            Controls.Add(_tipControl);
        }

        /// <summary>The module's name in the page's texts.</summary>
        public string SubWizardApplication { get; set; }

        public string CompletionText { get; set; }

        public string IncompletionText { get; set; }

        public bool SetupComplete { get; set; }

        public OnScreenTextControl TipControl
        {
            get { return _tipControl; }
        }

        public override bool OnElementActivate()
        {
            string text = SetupComplete ? CompletionText : IncompletionText;
            // With SetupComplete false, IncompletionText empty and SubWizardApplication "Payroll",
            // the label reads "Click Finish to complete the Payroll setup.".
            _text.Text = string.IsNullOrEmpty(text)
                ? string.Format("Click Finish to complete the {0} setup.", SubWizardApplication)
                : text;
            return base.OnElementActivate();
        }
    }
}
