/*
 * Code-behind for a wizard page that builds its XAML-defined controls when constructed and carries
 * a settable export dialog view model.
 */
using System.Windows;
using System.Windows.Controls;
using Sage.EstimatingIntegration.ExportWizard.ViewModels;

namespace Sage.EstimatingIntegration.ExportWizard.Wizard_Pages
{
    public partial class ReportStep
    {
        public ReportStep()
        {
            InitializeComponent();
        }

        public JcExportDialogViewModel ViewModel { get; set; }
    }
}
