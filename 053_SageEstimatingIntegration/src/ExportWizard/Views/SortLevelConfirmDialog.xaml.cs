/*
 * Modal confirmation whose only outcome is DialogResult: true from OK, false from Cancel, which
 * Step3 reads to accept or undo a sort level change.
 */
using System.Windows;

namespace Sage.EstimatingIntegration.ExportWizard.Views
{
    /// <summary>
    /// Interaction logic for SortLevelConfirmDialog.xaml
    /// </summary>
    public partial class SortLevelConfirmDialog
    {
        public SortLevelConfirmDialog()
        {
            InitializeComponent();
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
    }
}
