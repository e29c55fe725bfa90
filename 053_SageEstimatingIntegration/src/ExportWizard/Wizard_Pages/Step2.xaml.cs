/*
 * Wizard page whose code only holds the shared view model that JcExportDialog assigns to it.
 */
using Sage.EstimatingIntegration.ExportWizard.ViewModels;

namespace Sage.EstimatingIntegration.ExportWizard.Wizard_Pages
{
    /// <summary>
    /// Interaction logic for Step2.xaml
    /// </summary>
    public partial class Step2
    {
        public JcExportDialogViewModel ViewModel { get; set; }

        public Step2()
        {
            InitializeComponent();
        }
    }
}
