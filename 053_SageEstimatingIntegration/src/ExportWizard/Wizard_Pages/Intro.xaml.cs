namespace Sage.EstimatingIntegration.ExportWizard.Wizard_Pages
{
    /// <summary>
    /// The first page of the export wizard: the project and the job it exports to (bound to the
    /// dialog's view model).
    /// </summary>
    public partial class Intro
    {
        public Intro()
        {
            InitializeComponent();
        }
    }
}
