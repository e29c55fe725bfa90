/*
 * Wizard page for choosing a sort level and one WBS value under it. Changing the sort level first
 * asks for confirmation. Declining clears the selection and resets the WBS-related view model
 * settings; accepting relabels the value controls with the sort level name and drops any value
 * chosen earlier. The value itself is picked in a modal WbsValueSelectionDialog filled from the
 * view model's SelectedWbsCodeValues.
 */
using System.Windows;
using System.Windows.Controls;
using Sage.EstimatingIntegration.ExportWizard.ViewModels;
using Sage.EstimatingIntegration.ExportWizard.Views;

namespace Sage.EstimatingIntegration.ExportWizard.Wizard_Pages
{
    /// <summary>
    /// Interaction logic for Step3.xaml
    /// </summary>
    public partial class Step3
    {
        public JcExportDialogViewModel ViewModel { get; set; }

        public Step3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same logical-tree walk as in Step1: stops at the first ancestor above Parent whose
        /// direct base class is Window.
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

        private void SelectWbsValueButtonClick(object sender, RoutedEventArgs e)
        {
            // Does nothing until a sort level is selected; the chosen value is stored only when
            // the dialog returns true.
            if (ViewModel.SelectedSortLevel != null)
            {
                WbsValueSelectionDialog wbsValueDlg =
                    new WbsValueSelectionDialog(ViewModel.SelectedWbsCodeValues)
                    {
                        Owner = GetParentWindow(),
                        WindowStartupLocation = WindowStartupLocation.CenterOwner,
                        Title = "Select " + sortLevelComboBox.Text
                    };

                wbsValueDlg.ShowDialog();

                if (wbsValueDlg.DialogResult != null && wbsValueDlg.DialogResult.Value)
                {
                    ViewModel.SelectedWbsValue = wbsValueDlg.SelectedWbsValue;  
                }
            }
        }

        /// <summary>
        /// Any result other than true, including closing the dialog without a button, turns off
        /// MapEstimateInfoToExtras and returns false.
        /// </summary>
        private bool ConfirmSortLevelSelectionChange()
        {
            SortLevelConfirmDialog confirmDlg = new SortLevelConfirmDialog
            {
                Owner = GetParentWindow(),
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            confirmDlg.ShowDialog();

            if (confirmDlg.DialogResult == null || !(bool)confirmDlg.DialogResult)
                ViewModel.MapEstimateInfoToExtras = false;

            return confirmDlg.DialogResult != null && (bool)confirmDlg.DialogResult;
        }

        private void SortLevelComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Setting SelectedItem to null below raises this event again with no added items, so
            // this check stops that reset from asking for confirmation a second time.
            if (e.AddedItems.Count > 0)
            {
                if (!ConfirmSortLevelSelectionChange())
                {
                    sortLevelComboBox.SelectedItem = null;
                    ViewModel.MapEstimateInfoToExtras = false;
                    ViewModel.SelectedWbsValue = string.Empty;
                    ViewModel.UseAllWbsValues = true;
                }
                else
                {
                    //change "useAll" label so it is relevant to job element selected for import
                    string sortLevel = sortLevelComboBox.SelectedValue.ToString();
                    // Falls back to the generic label when the selected value's text is empty, so
                    // the check box then reads "Use all WBS values".
                    if (string.IsNullOrEmpty(sortLevel))
                        sortLevel = "WBS";
                    textBlock1.Text = sortLevel + " values";
                    allValuesCheckBox.Content = string.Format("Use all {0} values", sortLevel);
                    selectedValueCheckBox.Content = string.Format("Use only the {0} value selected below", sortLevel);
                    //clearing stored SelectedWBS value as there is a new job element selected
                    if (!string.IsNullOrEmpty(ViewModel.SelectedWbsValue))
                    {
                        ViewModel.SelectedWbsValue = string.Empty;
                    }
                }


            }
        }
    }
}
