/*
 * Runs a five-page export wizard. The constructor gathers the pages into steps in display order
 * and gives every page except the first the same view model. Next and Back move one page at a time
 * by switching visibility. currentlyVisible holds the index of the shown page, and closeOnNext
 * marks that the last page is showing, which turns Next into the post button and reveals the .jce
 * button. Both ways out go through CloseDialog, which checks the WBS value rule and may ask for a
 * report file path before DialogResult is set to true. The help provider is rebuilt on load and
 * disposed on closing.
 */
using System.Windows;
using Sage.EstimatingIntegration.ExportWizard.ViewModels;
using Sage.EstimatingIntegration.ExportWizard.Wizard_Pages;
using Sage.UI.Help;
using Sage.Business.CRE;
using System.Collections.Generic;

namespace Sage.EstimatingIntegration.ExportWizard.Views
{
    /// <summary>
    /// Interaction logic for JcExportDialog.xaml
    /// </summary>
    public partial class JcExportDialog
    {
        /// <summary>
        /// Pages in display order; a page's position in this list is the index kept in
        /// currentlyVisible.
        /// </summary>
        private readonly List<System.Windows.Controls.UserControl> steps = new List<System.Windows.Controls.UserControl>();
        private int currentlyVisible;
        /// <summary>
        /// True only while the last page is shown; BackButtonClick clears it on any backward move.
        /// </summary>
        private bool closeOnNext;
        /// <summary>
        /// The field-initialised instance is disposed and replaced by a configured one in
        /// Window_Loaded, then disposed and set to null when the window closes.
        /// </summary>
        private HelpProvider helpProvider = new HelpProvider();
        public JcExportDialogViewModel ViewModel { get; set; }

        public JcExportDialog(JcExportDialogViewModel viewModel)
        {
            InitializeComponent();
            // The window binds to the same view model the pages receive below, so the dialog and
            // all pages read and write one shared state.
            DataContext = ViewModel = viewModel;

            steps.Add(step0);

            step1.ViewModel = ViewModel;
            steps.Add(step1);

            step2.ViewModel = ViewModel;
            steps.Add(step2);

            step3.ViewModel = ViewModel;
            steps.Add(step3);

            this.reportStep.ViewModel = this.ViewModel;
            this.steps.Add(this.reportStep);

            // Hidden at start; NextButtonClick shows it on reaching the last page and
            // BackButtonClick hides it again.
            this.jceButton.Visibility = Visibility.Hidden;

        }

        private void NextButtonClick(object sender, RoutedEventArgs e)
        {
            // On the last page Next means post: the dialog closes with true only if CloseDialog's
            // checks pass, otherwise it stays on that page.
            if (closeOnNext)
            {
                if (CloseDialog())
                {
                    DialogResult = true;
                    Close();
                }
            }
            else if(currentlyVisible < steps.Count - 1)
            {
                // Show the next page, then collapse the previous one. With five pages, moving from
                // index 3 to 4 reaches steps.Count - 1, so closeOnNext is set, the button text
                // changes and the .jce button appears.
                steps[++currentlyVisible].Visibility = Visibility.Visible;
                steps[currentlyVisible - 1].Visibility = Visibility.Collapsed;

                if (currentlyVisible == steps.Count - 1)
                {
                    closeOnNext = true;
                    nextButton.Content = Sage.EstimatingIntegration.ExportWizard.Properties.Resources.ButtonText_PostToJc;
                    this.jceButton.Visibility = Visibility.Visible;
                }
                backButton.IsEnabled = true;
            }
        }

        private void BackButtonClick(object sender, RoutedEventArgs e)
        {
            if (currentlyVisible > 0)
            {
                // Leaving any page backward means the last page is no longer shown, so the post
                // state is undone on every move back.
                steps[--currentlyVisible].Visibility = Visibility.Visible;
                steps[currentlyVisible + 1].Visibility = Visibility.Collapsed;

                if (currentlyVisible == 0)
                {
                    backButton.IsEnabled = false;
                }
                closeOnNext = false;
                nextButton.Content = Sage.EstimatingIntegration.ExportWizard.Properties.Resources.ButtonText_Next;
                this.jceButton.Visibility = Visibility.Hidden;
            }
        }

        private void HelpBtnClick(object sender, RoutedEventArgs e)
        {
            helpProvider.ShowFormHelp();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Dispose the placeholder instance before building one that points at the job cost
            // help file and this wizard's topic.
            helpProvider.Dispose();
            helpProvider = new HelpProvider
            {
                FormHelpFile = "tspath://shared/help/jc.chm",
                FormHelpTopicPage = "Precision/jobcostexportwizard.htm"
            };
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            helpProvider.Dispose();
            helpProvider = null;
        }

        /// <summary>
        /// Exports to a .jce file instead of posting. After CloseDialog's checks pass, the user
        /// picks a path, defaulting to the project name in the JCE data folder. Cancelling or a
        /// blank name keeps the dialog open.
        /// </summary>
        private void JceButtonClick(object sender, RoutedEventArgs e)
        {
            bool dialogClosed = CloseDialog();

            if (dialogClosed)
            {
                FileLocationServices fileLocationServices = new FileLocationServices();

                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog
                {
                    CreatePrompt = false,
                    OverwritePrompt = true,
                    DefaultExt = "jce",
                    Filter = Sage.EstimatingIntegration.ExportWizard.Properties.Resources.SelectExportFileFilter,
                    InitialDirectory = fileLocationServices.GetDataFileLocation("JCE"),
                    Title = Sage.EstimatingIntegration.ExportWizard.Properties.Resources.SelectExportFileTitle,
                    FileName = ViewModel.ProjectName + ".jce"
                };

                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                        ViewModel.JceFileName = saveFileDialog.FileName;
                    else
                        dialogClosed = false;
                }
                else
                {
                    dialogClosed = false;
                }
            }

            if (dialogClosed)
            {
                DialogResult = true;
                Close();
            }
        }

        /// <summary>
        /// Returns false when the user must stay in the wizard. The WBS check applies only when
        /// estimate info is mapped to extras, a sort level exists and only the selected value is
        /// used; an empty SelectedWbsValue then shows an error naming the sort level. When the
        /// report goes to a file, cancelling the picker or a blank name also blocks closing;
        /// otherwise ReportFileName is set as a side effect.
        /// </summary>
        private bool CloseDialog()
        {
            bool allowClose = true;

            if (ViewModel.MapEstimateInfoToExtras && ViewModel.HaveSortLevel && ViewModel.UseOnlySelected && 
                string.IsNullOrEmpty(ViewModel.SelectedWbsValue))
            {
				string errMsg = string.Format(Sage.EstimatingIntegration.Properties.Resources.ErrorMissingWBSValue, ViewModel.SelectedSortLevel);
				string errCaption = string.Format(Sage.EstimatingIntegration.Properties.Resources.ErrorMissingWBSValueCaption, ViewModel.SelectedSortLevel);
                MessageBox.Show(this, errMsg, errCaption);
                allowClose = false;
            }

            if (allowClose)
            {
                //now check if we need a report file path
                if (this.ViewModel.SelectedReportOption == JcExportDialogViewModel.ReportOptions.File)
                {
                    FileLocationServices fileLocationServices = new FileLocationServices();

                    System.Windows.Forms.SaveFileDialog saveFiledialog = new System.Windows.Forms.SaveFileDialog
                    {
                        CreatePrompt = false,
                        OverwritePrompt = true,
                        DefaultExt = "txt",
                        Filter = Sage.EstimatingIntegration.ExportWizard.Properties.Resources.SelectReportFileFilter,
                        InitialDirectory = fileLocationServices.GetDataFileLocation("JCE"),
                        Title = Sage.EstimatingIntegration.ExportWizard.Properties.Resources.SelectReportFileTitle,
                        FileName = ViewModel.ProjectName + ".txt"
                    };

                    if (saveFiledialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!string.IsNullOrWhiteSpace(saveFiledialog.FileName))
                            this.ViewModel.ReportFileName = saveFiledialog.FileName;
                        else
                            allowClose = false;
                    }
                    else
                    {
                        allowClose = false;
                    }
                }
                
            }

            return allowClose;
        }
    }
}
