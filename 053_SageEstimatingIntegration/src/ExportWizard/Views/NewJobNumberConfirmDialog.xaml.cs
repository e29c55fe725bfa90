/*
 * Asks the user to confirm a new job number and carries the view model's
 * DontShowNewJobNumberConfirmAgain flag through a check box. The flag is loaded into the box when
 * the dialog is built and written back only on OK.
 */
using System.Windows;
using Sage.EstimatingIntegration.ExportWizard.ViewModels;

namespace Sage.EstimatingIntegration.ExportWizard.Views
{
    /// <summary>
    /// Interaction logic for NewJobNumberConfirmDialog.xaml
    /// </summary>
    public partial class NewJobNumberConfirmDialog
    {
        private readonly JcExportDialogViewModel viewModel;

        public NewJobNumberConfirmDialog(JcExportDialogViewModel viewModel)
        {
            InitializeComponent();
            if (viewModel != null)
            {
                this.viewModel = viewModel;
                dontShowAgainCheckBox.IsChecked = this.viewModel.DontShowNewJobNumberConfirmAgain;
            }
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            // Cancel leaves the view model's flag untouched.
            DialogResult = false;
            Close();
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            // A null IsChecked counts as unchecked.
            viewModel.DontShowNewJobNumberConfirmAgain = dontShowAgainCheckBox.IsChecked.HasValue ? dontShowAgainCheckBox.IsChecked.Value : false;
            DialogResult = true;
            Close();
        }
    }
}
