/*
 * Drives the setup window whose controls all bind to the view model passed in. The Company button
 * runs one sequence: log on through the view model's wrapper, log on to security if needed, and
 * ask for a data folder. The folder must contain master.jcm. If it is new, the company connection
 * is published, the folder and company name are written to both the view model and the setup data,
 * and all five category lists are refilled. Setting the company name enables the category
 * controls. OK and Cancel only set DialogResult, and the caller reads the choices from the view
 * model afterwards.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Sage.Business.CRE;
using Sage.UI.Help;
using System.IO;
using Sage.JobCostIntegration;
using Sage.Security;
using Sage.EstimatingIntegration.Properties;
using Interop.tsDataFolderUI;
using System.Runtime.InteropServices;
using Interop.tsGoldSuiteManager;
using Interop.tsObjectFactory;

namespace Sage.EstimatingIntegration
{
    /// <summary>
    /// Interaction logic for JcIntegrationConfigurationDialog.xaml.
    /// </summary>
    public partial class JcIntegrationConfigurationDialog : Window
    {
        /// <summary>
        /// Replaced by a configured provider on Loaded, then disposed and nulled on Closing, so it
        /// is usable only while the window is open.
        /// </summary>
        HelpProvider helpProvider = new HelpProvider();
        /// <summary>
        /// True while the company sequence runs, so any nested click on the Company button during
        /// that sequence returns at once.
        /// </summary>
        bool insideSelector;

        #region ctor

        /// <summary>
        /// Every XAML binding resolves against this root DataContext, so the caller keeps the view
        /// model and reads the company and category indexes from it once the dialog closes.
        /// </summary>
        public JcIntegrationConfigurationDialog(JcIntegrationDialogViewModel viewModel)
        {
            InitializeComponent();

            // Set the data context for the whole thing
            LayoutRoot.DataContext = ViewModel = viewModel;
        }
        #endregion

        #region Public Properties

        public JcIntegrationDialogViewModel ViewModel { get; set; }

        #endregion

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            // A true result is how the caller learns the user accepted; Cancel, including the
            // Escape key through IsCancel, reports false.
            DialogResult = true;
            Close();
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void CompanySelectorButtonClick(object sender, RoutedEventArgs e)
        {
            // prevent this method from being re-entrant
            if (!insideSelector)
            {
                insideSelector = true;
                try
                {
                    // log on with the current JobCostSetupData
                    ViewModel.JCSetupData = ViewModel.JobCostWrapper.LogOn(ViewModel.JCSetupData);

                    // Make sure the the user selected a company in the logon process
                    if (ViewModel.JCSetupData.UserCanceled == false)
                    {
                        // API call that searches for security file and prompts 
                        // the user to log in if they have not already
                        SuiteManagerClass sui = new SuiteManagerClass();
                        ((IObjectFactory)sui).DeveloperID = "YOUR-DEVELOPER-ID";
                        // The security login runs only when logon produced a user name but the
                        // setup data has no company chosen yet.
                        if (!string.IsNullOrEmpty(ViewModel.JCSetupData.UserName) && string.IsNullOrEmpty(ViewModel.JCSetupData.CompanyDisplayName))
                        {
                            sui.InitializeSecurity();
                            sui.SecurityManager.Login(ViewModel.JCSetupData.UserName, ViewModel.JCSetupData.Password);
                        }
                        // API call that prompts user to select data folder and
                        // returns data folder path
                        IFolderBrowser folderBrowser = new DataFolderSettingsClass();
                        int timeoutSeconds = 0;
                        string dataFolderPath = string.Empty;
                        bool haveJCM = true;
                        try
                        {
                            dataFolderPath = folderBrowser.SelectDataFolder(false, out timeoutSeconds);
                            string jcmPath = System.IO.Path.Combine(dataFolderPath, "master.jcm");
                            // A folder without master.jcm is rejected: the path is cleared and
                            // haveJCM goes false, so the view model keeps its current company and
                            // categories.
                            if (!File.Exists(jcmPath))
                            {
                                dataFolderPath = string.Empty;
                                haveJCM = false;
                                MessageBox.Show(Properties.Resources.ErrorNoJCM, Properties.Resources.ErrorNoJCMCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }
                        catch (COMException)
                        {
                            // Cancel button or close button pressed.  Nothing to do here. 
                            haveJCM = false;
                        }

                        if (haveJCM)
                        {
                            ViewModel.JCSetupData.SecurityChecked = true;

                            // Choosing the folder that is already selected skips publishing and
                            // the category reload, which leaves the current selections as they
                            // are.
                            if (dataFolderPath != ViewModel.DataFolderPath)
                            {
                                CompanyManagementService manage = new CompanyManagementService();

                                string company = manage.CompanyNameForDataFolderPath(dataFolderPath);

                                if (!string.IsNullOrEmpty(ViewModel.JCSetupData.UserName))
                                {
                                    manage.PublishCompanyConnection(company, dataFolderPath, StringEncoder.DecodeKey(ViewModel.JCSetupData.UserName), StringEncoder.DecodeKey(ViewModel.JCSetupData.Password));
                                }
                                else
                                {
                                    manage.PublishCompanyConnection(company, dataFolderPath, StringEncoder.DecodeKey(string.Empty), StringEncoder.DecodeKey(string.Empty));
                                }

                                // The folder and company are stored before CategoryList runs
                                // because that call receives JCSetupData and reads the new folder
                                // from JcXmlData. Setting SelectedCompany also makes HaveCompany
                                // true, which enables the controls and switches their tooltips.
                                ViewModel.DataFolderPath = dataFolderPath;
                                ViewModel.SelectedCompany = company;

                                ViewModel.JCSetupData.JcXmlData = dataFolderPath;
                                ViewModel.JCSetupData.CompanyDisplayName = company;

                                // Update SubData List
                                ViewModel.EquipmentCategories.Clear();
                                ViewModel.LaborCategories.Clear();
                                ViewModel.MaterialCategories.Clear();
                                ViewModel.OtherCategories.Clear();
                                ViewModel.SubcontractorCategories.Clear();
                                IList<CategoryListData> categoryList = ViewModel.JobCostWrapper.CategoryList(ViewModel.JCSetupData);
                                // The lists were already cleared, so a null result leaves them
                                // empty rather than showing the previous company's categories.
                                if (categoryList != null)
                                {
                                    foreach (ListData categoryData in categoryList)
                                    {
                                        // One instance is shared by all five lists, so each combo
                                        // box offers the same categories in the same order and a
                                        // given index means the same category in every list.
                                        JcCategory category = new JcCategory(categoryData.Id, categoryData.Description);
                                        ViewModel.EquipmentCategories.Add(category);
                                        ViewModel.LaborCategories.Add(category);
                                        ViewModel.MaterialCategories.Add(category);
                                        ViewModel.OtherCategories.Add(category);
                                        ViewModel.SubcontractorCategories.Add(category);
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Reset in finally so that an exception from logon, the folder prompt or the
                    // category lookup does not leave the button ignoring clicks for good.
                    insideSelector = false;
                }
            }
        }

        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            // The help file and topic are set on every load, and HelpButtonClick relies on this
            // having run.
            helpProvider = new HelpProvider();
            helpProvider.FormHelpFile = @"tspath://shared/help/jc.chm";
            helpProvider.FormHelpTopicPage = "Precision/jobcostintegrator.htm";
        }

        private void HelpButtonClick(object sender, RoutedEventArgs e)
        {
            helpProvider.ShowFormHelp();
        }

        private void LayoutRoot_Closing(object sender, CancelEventArgs e)
        {
            // The provider's life ends with the window, and the field is nulled so the disposed
            // object is not reused.
            helpProvider.Dispose();
            helpProvider = null;
        }
    }
}
