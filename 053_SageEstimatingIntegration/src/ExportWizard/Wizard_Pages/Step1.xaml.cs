/*
 * Wizard page that lets the user pick a transaction date in a modal DateSelectionDialog centred on
 * the wizard window, then stores it in the shared view model.
 */
using System.Windows;
using System.Windows.Controls;
using Sage.EstimatingIntegration.ExportWizard.ViewModels;
using Sage.EstimatingIntegration.ExportWizard.Views;

namespace Sage.EstimatingIntegration.ExportWizard.Wizard_Pages
{
    /// <summary>
    /// Interaction logic for Step1.xaml
    /// </summary>
    public partial class Step1
    {
        public JcExportDialogViewModel ViewModel { get; set; }

        public Step1()
        {
            InitializeComponent();
        }

        private void DateButtonClick(object sender, RoutedEventArgs e)
        {
            DateSelectionDialog dateDlg = new DateSelectionDialog
            {
                Owner = GetParentWindow(),
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            dateDlg.ShowDialog();

            // The date is stored only when the dialog returned true and holds a date; .Date drops
            // any time of day.
            if (dateDlg.DialogResult != null && dateDlg.DialogResult.Value)
            {
                if (dateDlg.SelectedDate != null && ViewModel != null)
                    ViewModel.TransactionDate = dateDlg.SelectedDate.Value.Date;
            }
        }

        /// <summary>
        /// Walks up the logical tree starting from the parent's parent and stops at the first
        /// element whose direct base class is Window.
        /// </summary>
        private Window GetParentWindow()
        {
            var obj = Parent;
            do
            {
                obj = LogicalTreeHelper.GetParent(obj);
            } while (obj.GetType().BaseType != typeof(Window));
            return obj as Window;
        }
    }
}
