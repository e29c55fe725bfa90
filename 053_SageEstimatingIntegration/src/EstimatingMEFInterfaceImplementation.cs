/*
 * Connects an estimating application's job cost export to a job cost accounting database, through
 * one MEF-exported class that provides setup, logon and security checks, lookup lists, code
 * validation and formatting, and the export itself. Most public methods first call LogOn, which
 * fills the shared JobCostSetupData (UserCanceled, SecurityChecked, credentials) that later steps
 * read. They then call PublishConnectionIfDataFolderChange, which republishes the company
 * connection and drops the cached accessor and formatting service when the data folder has moved.
 * Queries run through the lazily built MINOVIODataAccessor, using select text held in resources.
 * Export takes two calls: StartExport collects options in a dialog, then ExportEstimate runs
 * ImportEstimate on a worker thread. That thread verifies or adds the job, validates every line,
 * saves job structure, and either writes a text file or posts a transaction batch.
 */
using Microsoft.Win32;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.JobCost.Common;
using Sage.Business.MINOVIO.ServerMigrator;
using Sage.Configuration;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.EstimatingIntegration.ExportWizard.ViewModels;
using Sage.EstimatingIntegration.ExportWizard.Views;
using Sage.EstimatingIntegration.Properties;
using Sage.EstimatingIntegration.Totals;
using Sage.EstimatingIntegration.Validation;
using Sage.Extensibility.Extensions;
using Sage.Extensions;
using Sage.JobCostIntegration;
using Sage.Messaging;
using Sage.Presentation.CRE;
using Sage.Security;
using Sage.MINOVIO.TransactionService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using Interop.tsAuthUI;
using Interop.tsGoldSuiteManager;
using Interop.tsObjectFactory;

namespace Sage.EstimatingIntegration
{
	// Metadata the extension host reads to describe this extension; Export registers the class
	// with MEF as an IEstJobCostInterface2, so a composition container can discover and create it.
	[ExtensionsInfoMetadata(Name = "Example 300 Construction", Description = "Example 300 Construction Job Cost Integration with Example Estimating", ExtensionId = "D23CD8D2-5BFA-4a07-A974-0CBEC8D0BBF9", Company = "Example Software", Copyright = "© 2013 Example Software, Inc. All rights reserved.", Version = "2.1.0.0")]
	[Export(typeof(IEstJobCostInterface2))]
#pragma warning disable 1591
	public class EstimatingMEFInterfaceImplementation : IEstJobCostInterface2, IEstimatingExtension, IDisposable, IMessageTargetWithReturn, IValidateSetupDataInterface
#pragma warning restore 1591
	{
		//------------------------------------
		static EstimatingMEFInterfaceImplementation()
		{
			// Runs once, before the type is first used: it finds the shared install directory in
			// the registry and adds it as an extra assembly resolve directory, so the dependent
			// libraries can load.
			LogLine("static EstimatingMEFInterfaceImplementation()");

			try
			{
				string installPath = string.Empty;
				// The 32-bit registry view (Wow6432Node) is tried first, and the native view below
				// is the fallback. Registry.GetValue returns null when the key is absent and the
				// given default when only the value is missing, so both cases leave installPath
				// empty.
				object regValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Solvinor\General", "Shared Directory", string.Empty);
				if (regValue != null)
					installPath = regValue.ToString();

				if (installPath.Length == 0)
				{
					regValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Solvinor\General", "Shared Directory", string.Empty);
					if (regValue != null)
						installPath = regValue.ToString();
				}

				// Path.Combine returns the second path on its own when that path is rooted, so an
				// absolute registry value is used as it stands rather than being joined to the
				// shared libraries location.
				if (installPath.Length > 0)
					LibraryManager.AddSupplementaryResolveDirectory(Path.Combine(LibraryManager.SharedLibrariesLocation, installPath));
				else
					throw new JobCostInterfaceInstallationException(Resources.Error_MINOVIOInstallNotFound);
			}
			catch (DirectoryNotFoundException ex)
			{
				// Only a missing directory is turned back into an installation exception; any
				// other exception is logged and swallowed. An exception that escapes a static
				// constructor makes the whole type unusable for the rest of the process, with
				// TypeInitializationException raised on every later access.
				LogLine("EstimatingMEFInterfaceImplementation: catch (System.IO.DirectoryNotFoundException ex)" + Environment.NewLine + ex.Message);
				throw new JobCostInterfaceInstallationException(Resources.Error_MINOVIOInstallNotFound, ex);
			}
			catch (Exception ex)
			{
				LogLine("EstimatingMEFInterfaceImplementation: catch (Exception ex2)" + Environment.NewLine + ex.Message);
			}
		}

		#region IEstJobCostInterface2 Members
#pragma warning disable 1591
		/// <summary>
		/// Fixed capability answers given to the estimating host: category, cost code and job are
		/// right justified by default, and company name display, job lists and cost code lists are
		/// supported.
		/// </summary>
		public bool RightJustifyCategoryDefault { get { return true; } }
		public bool RightJustifyCostCodeDefault { get { return true; } }
		public bool RightJustifyJobDefault { get { return true; } }
		public bool SupportCompanyNameDisplay { get { return true; } }
		public bool SupportCostCodeList { get { return true; } }
		public bool SupportJobList { get { return true; } }
#pragma warning restore 1591
		#endregion

		//------------------------------------
		#region Local properties and data

		private bool validExport = false;

		// Field codes used for formatting.
		private const short MinovioJobCode = 16;
		/// <summary>
		/// Field codes passed to FormattingService to pick the section definitions and formatting
		/// rules for each kind of code.
		/// </summary>
		private const short MinovioExtraCode = 15;
		private const short MinovioCostCodeCode = 18;
		private const short MinovioCategoryCode = 12;

		// estimate import steps
		private enum ExportSteps
		{
			/// <summary>
			/// Step numbers passed to IProgressContext.UpdateProgress. Values start at 1 and rise
			/// in declaration order, so LastStep is 10, the same number the progress dialog in
			/// ExportEstimate is constructed with.
			/// </summary>
			VerifyJob = 1,
			LoadingData,
			VerifyEstimateTransactions,
			VerifyProductUnitTransactions,
			UpdatingJobStructure,
			ResolvingFiles,
			CreateEstimateTransactions,
			CreateProductionUnitTransactions,
			PostingTransactions,
			LastStep
		}

		/// <summary>
		/// Cached per instance. The accessor and the formatting service are built on first use from
		/// the session's company data folder, and PublishConnectionIfDataFolderChange sets them
		/// back to null so that the next use rebuilds them.
		/// </summary>
		private Sage.Data.AOF.DataAccessor m_minovioDataAccessor;
		/// <summary>
		/// Set by StartExport when a text file name was chosen, and passed to the validator in
		/// ImportEstimate.
		/// </summary>
		private bool m_exportToJce;
		private Sage.Business.CRE.FormattingService m_fs;

		//Have to declare here because of the way the ResolveJCFiles function is defined. This is also the reason
		//for the odd, event set up for the ResolverAgent.
		private bool userCanceled = false;

		/// <summary>
		/// Built on first access from the connection of whichever company the current session has
		/// published. Callers that may follow a folder change call
		/// PublishConnectionIfDataFolderChange first, so that the rebuild targets the right data.
		/// </summary>
		private Sage.Data.AOF.DataAccessor MINOVIODataAccessor
		{
			get
			{
				if (m_minovioDataAccessor == null)
				{
					CRESession session = CRESessionFactory.GetCRESession();
					m_minovioDataAccessor = new Sage.Data.AOF.DataAccessor((IConnectionInfo)session.CompanyDataFolderConnection);
				}
				return m_minovioDataAccessor;
			}
		}

		/// <summary>
		/// Same lazy pattern as MINOVIODataAccessor, built over the same session data folder
		/// connection.
		/// </summary>
		private FormattingService FS
		{
			get
			{
				if (m_fs == null)
				{
					CRESession session = CRESessionFactory.GetCRESession();
					m_fs = new FormattingService(session.CompanyDataFolderConnection);
				}
				return m_fs;
			}
		}

		#endregion Local properties and data

		#region IEstJobCostInterface members
		//------------------------------------
		/// <summary>Interactively prompt for information required for setting up this Integration</summary>
		/// <param name="data">State and configuration</param>
		/// <returns>Copy of data updated.</returns>
		public JobCostSetupData SetupAccountingConnection(JobCostSetupData data)
		{
			// Builds the setup dialog's view model from the current data, shows the dialog
			// modally, and copies the choices back into the same data object, which is also the
			// object returned.
			LogLine("public JobCostSetupData SetupAccountingConnection(JobCostSetupData data)");

			if (data == null)
			{
				LogLine("SetupAccountingConnection: if (data == null)");
				throw new ArgumentNullException("data");
			}

			JcIntegrationDialogViewModel viewModel = new JcIntegrationDialogViewModel();
			viewModel.JobCostWrapper = this;
			viewModel.JCSetupData = data;
			viewModel.SelectedCompany = data.CompanyDisplayName;
			viewModel.DataFolderPath = data.JcXmlData;

			// Categories are loaded only when a data folder is already configured. CategoryList
			// calls LogOn, which can set UserCanceled; in that case the data is returned as it is
			// and no dialog is shown.
			if (!string.IsNullOrEmpty(data.JcXmlData))
			{
				IList<CategoryListData> categories = CategoryList(data);

				if (data.UserCanceled)
					return data;

				// CategoryList returns null when logon fails or any exception occurs, so null is
				// treated as an empty list. One JcCategory instance is shared by all five category
				// lists.
				foreach (CategoryListData category in categories ?? new List<CategoryListData>())
				{
					JcCategory viewModelCategory = new JcCategory(category.Id, category.Description);
					viewModel.EquipmentCategories.Add(viewModelCategory);
					viewModel.LaborCategories.Add(viewModelCategory);
					viewModel.MaterialCategories.Add(viewModelCategory);
					viewModel.OtherCategories.Add(viewModelCategory);
					viewModel.SubcontractorCategories.Add(viewModelCategory);
				}

				// The saved default is looked up with a category built from its code alone and an
				// empty description, so the match depends on JcCategory's equality. IndexOf
				// returns -1 when no category matches.
				if (!string.IsNullOrEmpty(data.DefaultEquipmentCategory))
				{
					JcCategory category = new JcCategory(data.DefaultEquipmentCategory, "");
					viewModel.SelectedEquipmentCategoryIndex = viewModel.EquipmentCategories.IndexOf(category);
				}

				if (!string.IsNullOrEmpty(data.DefaultLaborCategory))
				{
					JcCategory category = new JcCategory(data.DefaultLaborCategory, "");
					viewModel.SelectedLaborCategoryIndex = viewModel.LaborCategories.IndexOf(category);
				}

				if (!string.IsNullOrEmpty(data.DefaultMaterialCategory))
				{
					JcCategory category = new JcCategory(data.DefaultMaterialCategory, "");
					viewModel.SelectedMaterialCategoryIndex = viewModel.MaterialCategories.IndexOf(category);
				}

				if (!string.IsNullOrEmpty(data.DefaultOtherCategory))
				{
					JcCategory category = new JcCategory(data.DefaultOtherCategory, "");
					viewModel.SelectedOtherCategoryIndex = viewModel.OtherCategories.IndexOf(category);
				}

				if (!string.IsNullOrEmpty(data.DefaultSubcontractorCategory))
				{
					JcCategory category = new JcCategory(data.DefaultSubcontractorCategory, "");
					viewModel.SelectedSubcontractorCategoryIndex = viewModel.SubcontractorCategories.IndexOf(category);
				}
			}

			JcIntegrationConfigurationDialog dialog = new JcIntegrationConfigurationDialog(viewModel);
			// ShowDialog returns true for OK, false for cancel, and may return null; false and
			// null are both recorded as a cancel.
			bool? result = dialog.ShowDialog();

			if (result.HasValue)
			{
				if (result.Value)
				{
					// On OK the data folder path is stored both as JcXmlData and as CompanyId.
					data.UserCanceled = false;
					data.ValidSetup = true;
					data.CompanyDisplayName = viewModel.SelectedCompany;
					data.DefaultEquipmentCategory = viewModel.SelectedEquipmentCategoryCode;
					data.DefaultLaborCategory = viewModel.SelectedLaborCategoryCode;
					data.DefaultMaterialCategory = viewModel.SelectedMaterialCategoryCode;
					data.DefaultOtherCategory = viewModel.SelectedOtherCategoryCode;
					data.DefaultSubcontractorCategory = viewModel.SelectedSubcontractorCategoryCode;
					data.ApplyCategoriesToItems = viewModel.AddCategoriesToItems;
					data.JcXmlData = viewModel.DataFolderPath;
					data.CompanyId = viewModel.DataFolderPath;
				}
				else
					data.UserCanceled = true;
			}
			else
			{
				data.UserCanceled = true;
			}

			return data;
		}

		//------------------------------------
		/// <summary>
		/// Log in to the job cost system's crux.
		/// Create a session with the estimating application.
		/// Optionally retrieve job listings.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <returns>Copy of data updated with list of Job Number, Job Name</returns>
		public JobCostSetupData LogOn(JobCostSetupData data)
		{
			// The body runs only while SecurityChecked is false; once it is set, later calls only
			// clear UserCanceled and return. Any exception shows a no-access message and leaves
			// the data marked as canceled and unchecked.
			LogLine("public JobCostSetupData LogOn(JobCostSetupData data)");

			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// Cleared first so a cancel from an earlier call does not carry over; each branch
				// below may set it again.
				data.UserCanceled = false;

				if (!data.SecurityChecked)
				{
					// The suite manager is created through COM interop. InitializeSecurity reports
					// whether application security is on, and that result chooses between the
					// credential path and the open-access path below.
					var suiteManagerClass = new SuiteManagerClass();
					IObjectFactory objectFactory = suiteManagerClass;
					objectFactory.DeveloperID = "DEVELOPER-ID-PLACEHOLDER";
					bool bSecurityEnabled = suiteManagerClass.InitializeSecurity();

					if (bSecurityEnabled)
					{
						string userId = data.UserName;
						string password = data.Password;

						// Stored credentials are reused. The credential dialog, owned by the
						// host's window handle, is shown only when no user name is stored, and a
						// COM exception from it is treated as a cancel.
						if (string.IsNullOrEmpty(data.UserName))
						{
							ICredentialDlg2 credentialDlg2 = (ICredentialDlg2)objectFactory.CreateObject("tsAuthUI.CredentialDlg");
							try
							{
								credentialDlg2.Show(data.WindowHandle);
								userId = credentialDlg2.GetUserID();
								password = credentialDlg2.GetPassword();
							}
							catch (COMException ex)
							{
								LogLine("Logon:  catch (System.Runtime.InteropServices.COMException ex)" + Environment.NewLine + ex.Message);
								data.UserCanceled = true;
								data.SecurityChecked = false;
							}
						}

						if (!data.UserCanceled)
						{

							data.UserName = userId;
							data.Password = password;

							// With no company name nothing is checked, so SecurityChecked stays
							// false and later calls repeat this logon path.
							if (!string.IsNullOrEmpty(data.CompanyDisplayName))
							{
								// The company connection is published before CompanySecurityRole
								// is built from the current session, which the access check then
								// uses.
								PublishConnect(data);

								CompanySecurityRole companySecurityRole = new CompanySecurityRole(CRESessionFactory.GetCRESession());
								bool hasSecurity = false;
								try
								{
									// An exception during the role check leaves hasSecurity false.
									// That leads to the denied branch, which also clears the
									// stored credentials so the next logon prompts again.
									hasSecurity = companySecurityRole.CurrentUserCanAccessCompany(data.CompanyDisplayName, data.JcXmlData);
								}
								catch (System.Exception ex)
								{
									LogLine("LogOn:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
								}

								if (hasSecurity)
								{
									data.SecurityChecked = true;

									// Now try to access the JCM file
									try
									{
										// The category query runs only to prove the job cost data
										// can be read; its rows are discarded. A parser failure
										// reverses the security flag and marks the call as
										// canceled.
										string selectStatement = Sage.EstimatingIntegration.Properties.Resources.CategorySelect;
										LogLine("ResolveJCFiles: selectStatement = " + Environment.NewLine + selectStatement);
										MINOVIODataAccessor.GetDataTable(selectStatement);
									}
									catch (xSQLParserException ex)
									{
										LogLine("LogOn:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
										System.Windows.MessageBox.Show(
											Resources.ErrorNoJcmAccess,
											Resources.ErrorNoJcmAccessCaption,
											MessageBoxButton.OK,
											MessageBoxImage.Error);
										data.SecurityChecked = false;
										data.UserCanceled = true;
									}
								}
								else
								{
									data.UserCanceled = true;
									data.SecurityChecked = false;
									data.UserName = string.Empty;
									data.Password = string.Empty;
									System.Windows.MessageBox.Show(
										string.Format(Resources.ErrorNoCompanyAccess, data.CompanyDisplayName),
										Resources.ErrorNoCompanyAccessCaption,
										MessageBoxButton.OK,
										MessageBoxImage.Error);
								}
							}
						}
					}
					else
					{
						// With security off, no credentials are needed: the check is marked done
						// and, when a company is named, its connection is published without a
						// user's credentials.
						data.SecurityChecked = true;

						if (!string.IsNullOrEmpty(data.CompanyDisplayName))
						{
							CompanyManagementService companyManagementService = new CompanyManagementService();
							companyManagementService.PublishCompanyConnection(data.CompanyDisplayName, data.JcXmlData, StringEncoder.DecodeKey(string.Empty), StringEncoder.DecodeKey(string.Empty));
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogLine("LogOn:  catch (Exception ex)" + Environment.NewLine + ex.Message);
				System.Windows.MessageBox.Show(
					Resources.ErrorNoJcmAccess,
					Resources.ErrorNoJcmAccessCaption,
					MessageBoxButton.OK,
					MessageBoxImage.Error);
				data.SecurityChecked = false;
				data.UserCanceled = true;
			}
			finally
			{
				// Restored in finally so the cursor resets even after an error dialog.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			return data;
		}

		//------------------------------------
		private bool CompanyFound(string companyName, string companyFolder, bool displayMessage)
		{
			// A company matches on an exact, case-sensitive name, or on a data folder path
			// compared without case in the current culture; the first match ends both loops.
			bool bFound = false;

			foreach (Company company in CompanyList.GetList().Companies)
			{
				if (!string.IsNullOrEmpty(companyName))
				{
					if (string.Compare(companyName, company.Name) == 0)
					{
						bFound = true;
						break;
					}
				}

				if (!string.IsNullOrEmpty(companyFolder))
				{
					foreach (DataFolderHintPath hint in company.DataFolders)
					{
						if (string.Compare(companyFolder, hint.DataFolderPath, true, CultureInfo.CurrentCulture) == 0)
						{
							bFound = true;
							break;
						}
					}

					if (bFound)
						break;
				}
			}

			if (!bFound)
				return false;

			if (displayMessage)
			{
				// The name and the folder are joined with a line break only when both are present,
				// so a missing one leaves no blank line.
				string text = companyName;
				if (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(companyFolder))
					text += System.Environment.NewLine;
				text += companyFolder;

				System.Windows.MessageBox.Show(
							string.Format(Resources.CompanyNotFound, text),
							Resources.CompanyNotFoundCaption,
							MessageBoxButton.OK,
							MessageBoxImage.Error);
			}

			return true;
		}

		//------------------------------------
		private bool UserHasAccess(JobCostSetupData data)
		{
			// Returns true only after a successful logon, and then only if security is disabled or
			// the user holds either of two task rights. Any exception yields false.
			LogLine(" private bool UserHasAccess(JobCostSetupData data)");

			bool isRequiredSecurityAccessAllowed = false;

			try
			{
				// LogOn is skipped when the data is already checked, so a logon done earlier by
				// the caller is reused.
				if (!data.SecurityChecked)
					LogOn(data);

				if (data.SecurityChecked)
				{
					// A new suite manager is set up here because the one in LogOn is a local; its
					// security manager answers the task checks below.
					SuiteManagerClass manager = new SuiteManagerClass();
					((IObjectFactory)manager).DeveloperID = "DEVELOPER-ID-PLACEHOLDER";
					manager.InitializeSecurity();

					if (manager.SecurityManager.IsSecurityEnabled())
					{
						isRequiredSecurityAccessAllowed = (manager.SecurityManager.IsAccessAllowed("JC:3010", "XS_TASK") || manager.SecurityManager.IsAccessAllowed("JC:7050", "XS_TASK"));
					}
					else
					{
						isRequiredSecurityAccessAllowed = true;
					}
				}
			}
			catch (Exception ex)
			{
				LogLine("UserHasAccess:  catch (Exception ex)" + Environment.NewLine + ex.Message);
			}

			return isRequiredSecurityAccessAllowed;
		}

		//------------------------------------
		/// <summary>Retrieve the Job list from Crux</summary>
		/// <param name="data">State and configuration</param>
		/// <returns>Copy of data updated with list of Job Number, Job Name</returns>
		public IList<JobListData> JobList(JobCostSetupData data)
		{
			// JobList, CostCodeList and CategoryList share one pattern: log on, stop on cancel,
			// republish if the folder moved, run a select held in resources, and map each row to a
			// list item. They return null, not an empty list, when the user cancels, security is
			// not checked, or any exception occurs.
			LogLine("public IList<JobListData> JobList(JobCostSetupData data)");

			List<JobListData> jobList = null;

			try
			{
				LogOn(data);

				if (!data.UserCanceled)
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

					if (data.SecurityChecked)
					{
						PublishConnectionIfDataFolderChange(data);

						try
						{
							DataTable jobs = MINOVIODataAccessor.GetDataTable(Resources.JobSelect);

							jobList = new List<JobListData>();

							foreach (DataRow row in jobs.Rows)
							{
								// Column names come from resources. Each value is converted with
								// ToString, so a DBNull becomes an empty string.
								jobList.Add(new JobListData(row[Resources.ColumnJobId].ToString(), row[Resources.ColumnJobDescription].ToString()));
							}
						}
						catch (xSQLParserException ex)
						{
							LogLine("JobList:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
							throw new JobCostInterfaceException(Resources.ErrorUnableToAccessJCM, ex);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogLine("JobList:  catch (Exception ex)" + Environment.NewLine + ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			return jobList;
		}

		//------------------------------------
		/// <summary>Retrieve the Cost Code list from Crux</summary>
		/// <param name="data">State and configuration</param>
		/// <returns>Copy of data updated with list of Cost Code, Description, Unit Description</returns>
		public IList<CostCodeListData> CostCodeList(JobCostSetupData data)
		{
			// Same flow as JobList; each cost code row also carries its unit description.
			LogLine("public IList<CostCodeListData> CostCodeList(JobCostSetupData data)");

			List<CostCodeListData> costCodeList = null;

			try
			{
				LogOn(data);

				if (!data.UserCanceled)
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

					if (data.SecurityChecked)
					{
						PublishConnectionIfDataFolderChange(data);

						try
						{
							DataTable costCodes = MINOVIODataAccessor.GetDataTable(Resources.CostCodeSelect);

							costCodeList = new List<CostCodeListData>();

							foreach (DataRow row in costCodes.Rows)
							{
								costCodeList.Add(new CostCodeListData(
									row[Resources.ColumnCostCodeId].ToString(),
									row[Resources.ColumnCostCodeDescription].ToString(),
									row[Resources.ColumnCostCodeUnitDescription].ToString()));
							}
						}
						catch (xSQLParserException ex)
						{
							LogLine("CostCodeList:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
							throw new JobCostInterfaceException(Resources.ErrorUnableToAccessJCM, ex);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogLine("CostCodeList:  catch (Exception ex)" + Environment.NewLine + ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			return costCodeList;
		}

		//------------------------------------
		/// <summary>Retrieve the Category list from Crux</summary>
		/// <param name="data">State and configuration</param>
		/// <returns>Copy of data updated with list of Category, Description</returns>
		public IList<CategoryListData> CategoryList(JobCostSetupData data)
		{
			// Same flow as JobList; SetupAccountingConnection treats a null result as no
			// categories.
			LogLine("public IList<CategoryListData> CategoryList(JobCostSetupData data)");

			List<CategoryListData> categoryList = null;

			try
			{
				LogOn(data);

				if (!data.UserCanceled)
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

					if (data.SecurityChecked)
					{
						PublishConnectionIfDataFolderChange(data);

						try
						{
							DataTable categories = MINOVIODataAccessor.GetDataTable(Resources.CategorySelect);

							categoryList = new List<CategoryListData>();

							foreach (DataRow row in categories.Rows)
							{
								categoryList.Add(new CategoryListData(row[Resources.ColumnCategoryId].ToString(), row[Resources.ColumnCategoryDescription].ToString()));
							}
						}
						catch (xSQLParserException ex)
						{
							LogLine("CategoryList:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
							throw new JobCostInterfaceException(Resources.ErrorUnableToAccessJCM, ex);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogLine("CategoryList:  catch (Exception ex)" + Environment.NewLine + ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			return categoryList;
		}

		//------------------------------------
		/// <summary>
		///  Retrieve the format of the Location, Extra, and Category. Format is
		/// number or number group,punctuation character.  For example "12-10" would
		/// be a location number with two sections, 12 characters long and 10 characters
		/// long separated by a '-'.  Add a parentheis at the end to indicate the format
		/// include capitals.  For example "145-20(capitals)" would indicate a format with
		/// two sections, 14 and 20 characters long that are upper case.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <returns>Copy of data updated with format of Location, Extra, Category</returns>
		public JobCostSectionDefinitions SectionFormats(JobCostSetupData data)
		{
			// Reads section definitions for job, cost code and category from the formatting
			// service, converts them into the host's section model, and fills defaults where the
			// data has none. It does not log on; the folder check republishes only when
			// SecurityChecked is already true.
			JobCostSectionDefinitions sectionFormats = new JobCostSectionDefinitions();

			PublishConnectionIfDataFolderChange(data);

			// Job
			DataTable table = FS.GetSectionsForFieldCode(MinovioJobCode);
			foreach (DataRow row in table.Rows)
			{
				// Section 0 holds the flags for the whole field, and every other row is one
				// section, added in table order. A missing or DBNull flag defaults to true for job
				// capitals and justification.
				if (row["Section"].ToString() == "0")
				{
					object capitals = row["Capitals"];
					if ((capitals != null) && (capitals.GetType() != typeof(System.DBNull)))
						sectionFormats.JobCapitals = (bool)capitals;
					else
						sectionFormats.JobCapitals = true;

					object rightJust = row["RightJustify"];
					if ((rightJust != null) && (rightJust.GetType() != typeof(System.DBNull)))
						sectionFormats.JobRightJustify = (bool)rightJust;
					else
						sectionFormats.JobRightJustify = true;
				}
				else
				{
					// Rows with an empty description are skipped, so unused section slots add no
					// length. Length is unboxed as ushort, so the column must hold exactly that
					// type, and the first character of punctuation becomes the section's
					// separator.
					if (!string.IsNullOrEmpty(row["Description"].ToString()))
					{
						ushort length = (ushort)row["Length"];
						string punctuation = (string)row["Punctuation"];

						if (string.IsNullOrEmpty(punctuation))
							sectionFormats.AddJobSection(length);
						else
							sectionFormats.AddJobSection(length, punctuation[0]);
					}
				}
			}

			// When no job section is described, one 12-character section, right justified and in
			// capitals, is used; this equals MaxJobSize.
			if (sectionFormats.JobSections.Count == 0)
			{
				sectionFormats.AddJobSection(12);
				sectionFormats.JobRightJustify = true;
				sectionFormats.JobCapitals = true;
			}

			// Cost Code
			table = FS.GetSectionsForFieldCode(MinovioCostCodeCode);
			foreach (DataRow row in table.Rows)
			{
				if (row["Section"].ToString() == "0")
				{
					object capitals = row["Capitals"];
					if ((capitals != null) && (capitals.GetType() != typeof(System.DBNull)))
						sectionFormats.CostCodeCapitals = (bool)capitals;
					else
						sectionFormats.CostCodeCapitals = true;

					object rightJust = row["RightJustify"];
					if ((rightJust != null) && (rightJust.GetType() != typeof(System.DBNull)))
						sectionFormats.CostCodeRightJustify = (bool)rightJust;
					else
						sectionFormats.CostCodeRightJustify = true;
				}
				else
				{
					if (!string.IsNullOrEmpty(row["Description"].ToString()))
					{
						ushort length = (ushort)row["Length"];
						string punctuation = (string)row["Punctuation"];

						if (string.IsNullOrEmpty(punctuation))
							sectionFormats.AddCostCodeSection(length);
						else
							sectionFormats.AddCostCodeSection(length, punctuation[0]);
					}
				}
			}

			// The cost code fallback is a single 15-character section, the same as
			// MaxCostCodeSize.
			if (sectionFormats.CostCodeSections.Count == 0)
			{
				sectionFormats.AddCostCodeSection(15);
				sectionFormats.CostCodeRightJustify = true;
				sectionFormats.CostCodeCapitals = true;
			}

			// Category
			table = FS.GetSectionsForFieldCode(MinovioCategoryCode);

			// The Category uses a single section with length and justification.
			if (table.Rows.Count == 0)
			{
				// Category has one section, read from the first row only. With no rows it becomes
				// 3 characters, capitals, left justified. With a row whose Length is DBNull it
				// still gets 3 characters but takes the row's flags, and a missing justification
				// defaults to false here, unlike job and cost code.
				sectionFormats.AddCategorySection(3);
				sectionFormats.CategoryCapitals = true;
				sectionFormats.CategoryRightJustify = false;
			}
			else
			{
				DataRow row = table.Rows[0];

				object length = row["Length"];
				if ((length != null) && (length.GetType() != typeof(System.DBNull)))
					sectionFormats.AddCategorySection((ushort)length);
				else
					sectionFormats.AddCategorySection(3);

				object capitals = row["Capitals"];
				if ((capitals != null) && (capitals.GetType() != typeof(System.DBNull)))
					sectionFormats.CategoryCapitals = (bool)capitals;
				else
					sectionFormats.CategoryCapitals = true;

				object rightJust = row["RightJustify"];
				if ((rightJust != null) && (rightJust.GetType() != typeof(System.DBNull)))
					sectionFormats.CategoryRightJustify = (bool)rightJust;
				else
					sectionFormats.CategoryRightJustify = false;
			}

			return sectionFormats;
		}

		//------------------------------------
		/// <summary>
		/// Validate the Category number with the database and
		/// fixup based on justification and section definitions.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <param name="code">Code to be validated and formatted</param>
		/// <returns>ValidationInfo that indicates result and state</returns>
		public ValidationInfo ValidateCategory(JobCostSetupData data, string code)
		{
			// FormattedCode starts as the input, so every failure path returns the caller's code
			// unchanged. An empty code is Valid without any lookup.
			LogLine("public ValidationInfo ValidateCategory(JobCostSetupData data, string code)");

			ValidationInfo validationInfo = new ValidationInfo();
			validationInfo.FormattedCode = code;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				LogOn(data);

				if (!data.UserCanceled)
				{
					if (!string.IsNullOrEmpty(code))
					{
						try
						{
							PublishConnectionIfDataFolderChange(data);

							// Single quotes are doubled before the code goes into the select text.
							// Exactly one matching row is Valid, and the stored ID replaces the
							// typed code; zero or several rows give a warning the user can
							// override.
							string selectStatement = string.Format(CultureInfo.CurrentCulture, Resources.CategoryValidationSelect, EscapeSqlValue(code));
							DataTable dataTable = MINOVIODataAccessor.GetDataTable(selectStatement);

							if (dataTable.Rows.Count == 1)
							{
								validationInfo.State = ValidationState.Valid;
								validationInfo.Message = string.Empty;
								validationInfo.FormattedCode = dataTable.Rows[0][Resources.ColumnCategoryId].ToString();
							}
							else
							{
								validationInfo.State = ValidationState.WarningOrOverride;
								validationInfo.Message = FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.CategoryNotFound, code));
							}
						}
						catch (xSQLParserException ex)
						{
							LogLine("ValidateCategory:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
							validationInfo.State = ValidationState.Error;
							validationInfo.Message = Resources.ErrorUnableToAccessJCM;
						}
					}
					else
						validationInfo.State = ValidationState.Valid;
				}
				else
				{
					// LogOn set UserCanceled, through an explicit cancel, a denied company, or an
					// error.
					validationInfo.State = ValidationState.Error;
					validationInfo.Message = Resources.LogInError;
				}
			}
			catch (Exception ex)
			{
				LogLine("ValidateCategory:  catch (Exception ex)" + Environment.NewLine + ex.Message);
				validationInfo.State = ValidationState.Error;
				validationInfo.Message = ex.Message;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}

			return validationInfo;
		}

		//------------------------------------
		/// <summary>
		/// Validate the Cost Code number with the database and
		/// fixup based on justification and section definitions.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <param name="code">Code to be validated and formatted</param>
		/// <returns>ValidationInfo that indicates result and state</returns>
		public ValidationInfo ValidateCostCode(JobCostSetupData data, string code)
		{
			// Runs three checks in order: the code is formatted, a group cost code is rejected,
			// and the detail code's existence is checked. Each failing step stops the later ones
			// through isValid.
			LogLine("public ValidationInfo ValidateCostCode(JobCostSetupData data, string code)");

			ValidationInfo validationInfo = new ValidationInfo();
			validationInfo.FormattedCode = code;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				LogOn(data);

				if (!data.UserCanceled)
				{
					if (!string.IsNullOrEmpty(code))
					{
						PublishConnectionIfDataFolderChange(data);

						string formattedCode = string.Empty;
						bool isValid = true;

						// A group cost code is an error and not a warning.
						try
						{
							// FormatText applies the cost code section rules. A DataException
							// means the text does not fit them, and the result is Invalid with the
							// formatter's message.
							formattedCode = FS.FormatText(MinovioCostCodeCode, 0, code);
						}
						catch (DataException ex)
						{
							LogLine("ValidateCostCode:  catch (System.Data.DataException ex)" + Environment.NewLine + ex.Message);

							isValid = false;
							validationInfo.FormattedCode = code;
							validationInfo.State = ValidationState.Invalid;
							validationInfo.Message = ex.Message;
						}

						if (isValid)
						{
							// The formatting service is handed to IsGroupCostCode inside a working
							// set, under the key FormattingService.
							WorkingSet wsIn = new WorkingSet();
							((WorkingSetV1)wsIn).AddValue("FormattingService", FS);

							int unitOfMeasureIndex = 0;

							if (CostCodeInfo.IsGroupCostCode(wsIn, formattedCode, out unitOfMeasureIndex))
							{
								isValid = false;
								validationInfo.State = ValidationState.Invalid;
								validationInfo.Message = FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.GroupCostCodeNotAllowed, formattedCode));
							}

							if (isValid)  // Check the detail cost code
							{
								try
								{
									string selectStatement = string.Format(CultureInfo.CurrentCulture, Resources.CostCodeValidationSelect, EscapeSqlValue(formattedCode));
									DataTable dataTable = MINOVIODataAccessor.GetDataTable(selectStatement);

									// As for categories, exactly one row is Valid and anything
									// else is a warning; in both cases the formatted code is
									// returned.
									if (dataTable.Rows.Count == 1)
									{
										validationInfo.FormattedCode = formattedCode;
										validationInfo.State = ValidationState.Valid;
										validationInfo.Message = "";
									}
									else
									{
										validationInfo.FormattedCode = formattedCode;
										validationInfo.State = ValidationState.WarningOrOverride;
										validationInfo.Message = FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.CostCodeNotFound, formattedCode));
									}
								}
								catch (xSQLParserException ex)
								{
									LogLine("ValidateCostCode:  catch (Sage.Data.CRE.xSQLParserException)" + Environment.NewLine + ex.Message);
									validationInfo.State = ValidationState.Error;
									validationInfo.Message = Resources.ErrorUnableToAccessJCM;
								}
							}
						}
					}
				}
				else
				{
					validationInfo.State = ValidationState.Error;
					validationInfo.Message = Resources.LogInError;
				}
			}
			catch (Exception ex)
			{
				LogLine("ValidateCostCode:  catch (Exception ex)" + Environment.NewLine + ex.Message);
				validationInfo.State = ValidationState.Error;
				validationInfo.Message = ex.Message;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}

			return validationInfo;
		}

		//------------------------------------
		/// <summary>
		/// Validate the Job number with the crux data and
		/// fixup based on justificaiton and section definitions.
		///
		/// Message is also available if we can confirm that it already exists.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <param name="code">Code to be validated and</param>
		/// <returns>ValidationInfo that indicates result and state</returns>
		public ValidationInfo ValidateJob(JobCostSetupData data, string code)
		{
			// Same steps as ValidateCostCode without the group check, except that an empty job
			// code is an Error because a job is required. VerifyAddJob relies on the formatted
			// code and the state returned here.
			LogLine("public ValidationInfo ValidateJob(JobCostSetupData data, string code)");

			ValidationInfo validationInfo = new ValidationInfo();
			validationInfo.FormattedCode = code;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				LogOn(data);

				if (!data.UserCanceled)
				{
					if (!string.IsNullOrEmpty(code))
					{
						PublishConnectionIfDataFolderChange(data);

						string formattedCode = string.Empty;
						bool isValid = true;

						try
						{
							formattedCode = FS.FormatText(MinovioJobCode, 0, code);
						}
						catch (DataException ex)
						{
							LogLine("ValidateJob:  catch (System.Data.DataException ex)" + Environment.NewLine + ex.Message);

							isValid = false;
							validationInfo.FormattedCode = code;
							validationInfo.State = ValidationState.Invalid;
							validationInfo.Message = ex.Message;
						}

						if (isValid)
						{
							try
							{
								string selectStatement = string.Format(CultureInfo.CurrentCulture, Resources.JobValidationSelect, EscapeSqlValue(formattedCode));
								DataTable dataTable = MINOVIODataAccessor.GetDataTable(selectStatement);

								if (dataTable.Rows.Count == 1)
								{
									validationInfo.FormattedCode = formattedCode;
									validationInfo.State = ValidationState.Valid;
									validationInfo.Message = "";
								}
								else
								{
									validationInfo.FormattedCode = formattedCode;
									validationInfo.State = ValidationState.WarningOrOverride;
									validationInfo.Message = FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.JobNotFound, formattedCode));
								}
							}
							catch (xSQLParserException ex)
							{
								LogLine("ValidateJob:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
								validationInfo.State = ValidationState.Error;
								validationInfo.Message = Resources.ErrorUnableToAccessJCM;
							}
						}
					}
					else
					{
						validationInfo.State = ValidationState.Error;
						validationInfo.Message = FS.ReplaceDescriptions(Resources.ErrorNoJobProvided);
					}
				}
				else
				{
					validationInfo.State = ValidationState.Error;
					validationInfo.Message = Resources.LogInError;
				}
			}
			catch (Exception ex)
			{
				LogLine("ValidateJob:  catch (Exception ex)" + Environment.NewLine + ex.Message);
				validationInfo.State = ValidationState.Error;
				validationInfo.Message = ex.Message;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}

			return validationInfo;
		}

		//------------------------------------
		/// <summary>
		/// This is an callback to the Integration at the start of the export process. Integration has the opportunity
		/// to allow the export or disable the export (StartExport) based on user choices.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <param name="estimateData">State and configuration</param>
		/// <returns>Whether or not to export, the StartExport option</returns>
		public ExportOptions StartExport(JobCostSetupData data, JobCostEstimateStartData estimateData)
		{
			// Collects export choices before the export runs. The result starts as not starting,
			// and only OK in the export dialog turns it on. The object returned is an
			// ExportOptions2, which carries the extra file, date and sort fields.
			LogLine("public ExportOptions StartExport(JobCostSetupData data, JobCostEstimateStartData estimateData)");
			if (data == null)
			{
				LogLine("StartExport:  if (data == null)");
				throw new ArgumentNullException("data");
			}

			// Runs before LogOn, so it acts only when an earlier logon has already set
			// SecurityChecked.
			PublishConnectionIfDataFolderChange(data);

			ExportOptions2 exportOptions = new ExportOptions2();
			exportOptions.StartExport = false;

			LogOn(data);

			if (data.SecurityChecked)
			{
				if (UserHasAccess(data))
				{
					bool bStartExport = true;

					// A missing job blocks the export with an error, and bStartExport keeps the
					// later prompts from showing.
					if (string.IsNullOrEmpty(estimateData.Job))
					{
						string message = FS.ReplaceDescriptions(Resources.ErrorJobRequired);
						string caption = FS.ReplaceDescriptions(Resources.ErrorJobRequiredCaption);

						System.Windows.MessageBox.Show(
							message,
							caption,
							MessageBoxButton.OK,
							MessageBoxImage.Error);

						bStartExport = false;
						exportOptions.StartExport = false;
					}

					// An earlier export needs confirmation; No is the default button, so pressing
					// Enter declines.
					if (data.AlreadyExported && bStartExport)
					{
						string message = string.Format(Resources.QuestionAlreadyExported, data.LastExportDate.ToString());

						MessageBoxResult result = System.Windows.MessageBox.Show(message + Environment.NewLine + Environment.NewLine + Resources.MessageContinue,
								"Warning",
								MessageBoxButton.YesNo,
								MessageBoxImage.Question,
								MessageBoxResult.No);
						if (result == MessageBoxResult.No)
						{
							bStartExport = false;
							exportOptions.StartExport = false;
						}
					}

					if (bStartExport)
					{
						// The project name falls back to the estimate name when it is empty.
						JcExportDialogViewModel viewModel = new JcExportDialogViewModel()
						{
							ProjectName = string.IsNullOrEmpty(estimateData.ProjectName) ? estimateData.EstimateName : estimateData.ProjectName,
							JobNumber = estimateData.Job,
						};
						JcExportDialog dialog = new JcExportDialog(viewModel);

						// Each WBS definition's values are added to the dialog so the user can
						// pick a sort level; the cast requires Values to be a List<string> at run
						// time.
						foreach (WbsDefinition definition in estimateData.WbsDefinitionsList)
						{
							WbsCodeViewModel wbsViewModel = new WbsCodeViewModel();
							dialog.ViewModel.AddWbsCodeAndValues(definition.Description, (List<string>)definition.Values);
						}

						dialog.ShowDialog();
						if (dialog.DialogResult != null && dialog.DialogResult.Value)
						{
							exportOptions.StartExport = true;
							exportOptions.AllocateAddons = dialog.ViewModel.AllocateAddons;
							exportOptions.RoundQuantities = dialog.ViewModel.RoundQuantities;
							exportOptions.ReportFileName = dialog.ViewModel.ReportFileName;
							exportOptions.TextFileName = dialog.ViewModel.JceFileName;
							exportOptions.TransactionDate = dialog.ViewModel.TransactionDate;

							// No sort level means no extras. The literal Location picks the
							// location level and its chosen value, and any other selection is
							// taken as an attribute name whose WBS Id is found by matching
							// descriptions. Example: choosing an attribute named Phase with value
							// 02 sets GenerateExtras, Attribute, the Id of the Phase definition,
							// and 02.
							if (!dialog.ViewModel.HaveSortLevel)
							{
								exportOptions.SortLevel = ExtrasSortLevel.None;
							}
							else if (dialog.ViewModel.SelectedSortLevel == "Location")
							{
								// user chose location.
								exportOptions.GenerateExtras = true;
								exportOptions.SortLevel = ExtrasSortLevel.Location;
								exportOptions.SortLevelValue = dialog.ViewModel.SelectedWbsValue;

							}
							else
							{
								// user chose attributes.
								exportOptions.GenerateExtras = true;
								exportOptions.SortLevel = ExtrasSortLevel.Attribute;
								foreach (WbsDefinition definition in estimateData.WbsDefinitionsList)
								{
									if (definition.Description == dialog.ViewModel.SelectedSortLevel)
									{
										exportOptions.SortLevelWbsIndex = definition.Id;
										break;
									}
								}
								exportOptions.SortLevelValue = dialog.ViewModel.SelectedWbsValue;
							}
						}
						else
						{
							exportOptions.StartExport = false;
						}
						// Recorded whether the dialog was confirmed or canceled. A null or empty
						// text file name means transactions are posted instead of a file being
						// written.
						m_exportToJce = !string.IsNullOrEmpty(exportOptions.TextFileName);
					}
				}
				else
				{
					exportOptions.StartExport = false;
					System.Windows.Forms.MessageBox.Show(Resources.ErrorNoTaskSecurityAccess);
				}
			}

			return exportOptions;
		}

		//------------------------------------
		/// <summary>
		/// Send the estimate data to the job cost system's crux.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <param name="estimate">Estimate data to export</param>
		/// <returns></returns>
		public bool ExportEstimate(JobCostSetupData data, JobCostExportSummary estimate)
		{
			// Runs the import on a separate thread while the progress dialog is shown modally on
			// the calling thread, then returns validExport once the dialog closes.
			LogLine("public bool ExportEstimate(JobCostSetupData data, JobCostExportSummary estimate)");

			SimpleProgressDialog progressDlg = new SimpleProgressDialog(10);
			// Reset before the thread starts so a previous export's result cannot carry into this
			// one.
			this.validExport = false;
			progressDlg.UpdateStatus("Starting import");

			Thread thread = new Thread(delegate()
			{
				ImportEstimate(data, estimate, progressDlg);
			});
			thread.Start();
			progressDlg.ShowDialog();

			return this.validExport;
		}

		#region "ExportEstimate helpers"
		//------------------------------------
		/// <summary>
		/// Validates the estimate and creates the job cost transactions or the export file.
		/// </summary>
		/// <param name="data">State and configuration</param>
		/// <param name="estimate">Estimate data to export</param>
		/// <param name="progressContext">Interface to indicate progress</param>
		/// <returns></returns>
		private void ImportEstimate(JobCostSetupData data, JobCostExportSummary estimate, IProgressContext progressContext)
		{
			// Worker-thread body of the export, and the order matters. The job must verify or be
			// added before its tables load, every line is validated before anything is written,
			// and job structure is saved before transactions are posted or the file is written.
			// validExport becomes true only when validation passed, totals exist, and totals were
			// not flagged hidden.
			LogLine("private void ImportEstimate(JobCostSetupData data, JobCostExportSummary estimate, IProgressContext progress)");

			JCEstimateValidator validator = null;

			// Publishes with the stored credentials every time, unlike the folder-change check
			// used by the other methods.
			PublishConnect(data);

			EstimatingPJAuditLog log = new EstimatingPJAuditLog();

			progressContext.UpdateProgress((int)ExportSteps.VerifyJob);
			progressContext.UpdateStatus("Verifiy Job");
			bool result = false;
			try
			{
				// Any exception while verifying the job is logged and counted as a failure; the
				// progress is then finished with no report.
				result = VerifyAddJob(data, estimate, log);
			}
			catch (Exception ex)
			{
				LogLine("ImportEstimate:  catch (Exception ex)" + Environment.NewLine + ex.Message);
			}

			if (result)
			{
				ValidationDataAccessor dataAccessor = new ValidationDataAccessor(log);
				SummaryViewModel totals = null;

				progressContext.UpdateProgress((int)ExportSteps.LoadingData);
				progressContext.UpdateStatus("Loading data");
				// The job's cost account group is read before the tables load, and GroupA is used
				// when the job row is not found.
				CostAccount costAccount = CostAccountGroup(data, estimate.JobIdentifier);
				if (dataAccessor.LoadJCTables(estimate.JobIdentifier, estimate.JobDescription, costAccount))
				{
					bool hasError = false;
					string message = string.Empty;

					validator = new JCEstimateValidator(dataAccessor, null, log, m_exportToJce);

					progressContext.UpdateProgress((int)ExportSteps.VerifyProductUnitTransactions);
					progressContext.UpdateStatus("Verifing production unit lines");
					short transID = 0;

					foreach (JobCostExportProductionUnitDetail productionUnitData in estimate.ProductionUnitDetails)
					{
						transID++;
						message = string.Format("Validating production unit details ({0} of {1})", transID.ToString(), estimate.ProductionUnitDetails.Count.ToString());
						progressContext.UpdateStatus(message);

						// hasError is overwritten by each call; the overall outcome is read from
						// validator.HasError after both loops.
						validator.Validate(productionUnitData, out hasError);
					}

					progressContext.UpdateProgress((int)ExportSteps.VerifyEstimateTransactions);
					progressContext.UpdateStatus("Verifing estimate lines");
					transID = 0;

					foreach (JobCostExportEstimateDetails estimateData in estimate.EstimateDetails)
					{
						transID++;
						message = string.Format("Validating estimate details ({0} of {1})", transID, estimate.EstimateDetails.Count);
						progressContext.UpdateStatus(message);

						validator.Validate(estimateData, out hasError);
					}

					JobCostExportSummary2 summary2 = estimate as JobCostExportSummary2;
					// With the null-conditional operator, a summary that is not a
					// JobCostExportSummary2 means no text export.
					bool exportToJce = !string.IsNullOrEmpty(summary2?.Options2.TextFileName);

					// Job structure is saved only when every line validated. If validation failed
					// but a text file was chosen, the file is still produced below; the | in the
					// next test evaluates both bool flags.
					result = !validator.HasError;

					if (result)
					{
						progressContext.UpdateProgress((int)ExportSteps.UpdatingJobStructure);
						progressContext.UpdateStatus("Saving job structure");
						result = dataAccessor.UpdateJCTables();

						if (result == false)
						{
							validator.AddError("Unable to update Job Cost data");
						}
					}
					else if (exportToJce)
					{
						progressContext.UpdateProgress((int)ExportSteps.UpdatingJobStructure);
						progressContext.UpdateStatus("Creating Job Cost export file");
					}

					// Example: validation fails and TextFileName is set, so result is false and
					// exportToJce is true. The report and text file are written and totals come
					// from the file, but validExport stays false because the validator has errors.
					if (result | exportToJce)
					{
						totals = new SummaryViewModel();

						// The report uses the chosen transaction date, or the current time when
						// none was set.
						if (!string.IsNullOrEmpty(summary2?.Options2.ReportFileName))
						{
							DateTime transactionDate = summary2.Options2.TransactionDate ?? DateTime.Now;
							ReportData.CreateReport(estimate, summary2.Options2.ReportFileName, transactionDate);
						}

						if (exportToJce)
						{
							TextTotals txtTotals = TextExport.CreateExportFile(summary2.Options2.TextFileName, summary2);
							totals.EstimateAmount = txtTotals.EstimateAmount;
							totals.EstimateTransactions = txtTotals.EstimateLines;
							totals.ProductionUnitTransactions = txtTotals.ProductionUnitLines;
						}
						else
						{
							CreateTransactions(estimate, progressContext, totals);
						}
					}
				}

				if (validator != null && validator.HasError == false && totals != null && totals.ShowTotals != false)
					validExport = true;

				// Progress is finished before the validation report and the summary dialog are
				// shown.
				progressContext.Finish();
				if (validator != null)
					validator.ShowReport(estimate.EstimateName);

				if (validator != null && validator.HasError == false && totals != null
					&& totals.ShowTotals == true)
				{
					SummaryDialog dialog = new SummaryDialog(totals);
					dialog.ShowDialog();
				}
			}
			else
			{
				// A failed or declined job check ends the progress with no report and no summary.
				progressContext.Finish();
			}
		}

		//------------------------------------
		private void CreateTransactions(JobCostExportSummary estimate, IProgressContext progress, SummaryViewModel totals)
		{
			// Posts the estimate as one job cost transaction batch. It resolves the target
			// transaction files, adds a row for each nonzero estimate line and each nonzero
			// production unit line, and then processes the batch. Any failure, including
			// unresolved files, flags totals as hidden, so ImportEstimate reports no success.
			LogLine("private void CreateTransactions(JobCostExportSummary estimate, IProgressContext progress, SummaryViewModel totals)");

			progress.UpdateProgress((int)ExportSteps.ResolvingFiles);
			progress.UpdateStatus("Resolving Files");

			CRESession session = CRESessionFactory.GetCRESession();
			TransactionService ts = TransactionServiceFactory.CreateTransactionService(session, "TRANSACTION-SERVICE-ID-PLACEHOLDER");
			WorkingSet ws = new WorkingSet();

			// Registers this object on the working set's private message board as the running
			// target for ClosedJobWarning; ReceiveMessage answers those messages.
			ws.MessageBoard(WorkingSetScope.Private).TargetCache.AddRunningTarget("ClosedJobWarning", this);

			// Options is read as ExportOptions2 to get the transaction date; for any other type
			// the date column keeps its default.
			ExportOptions2 exportOption = estimate.Options as ExportOptions2;

			if (ResolveJCFiles(ts, ws, session))
			{
				TransactionBatch batch = null;

				try
				{
					// Each row below sets TRANTYP itself: 1 for estimate lines and 4 for
					// production unit lines.
					batch = ts.CreateTransactionBatch("JCT", 2, ws, "PE", "Exported from Estimating");
					batch.Transactions.Tables["JctTransactions"].Columns["TRANTYP"].DefaultValue = 16;

					progress.UpdateProgress((int)ExportSteps.CreateEstimateTransactions);
					progress.UpdateStatus("Creating estimate transactions");

					DataRow transaction = null;
					string message = string.Empty;
					short transID = 0;

					foreach (JobCostExportEstimateDetails detail in estimate.EstimateDetails)
					{
						transID++;
						message = string.Format("Creating estimate transactions ({0} of {1})", transID.ToString(), estimate.EstimateDetails.Count.ToString());
						progress.UpdateStatus(message);

						// Lines whose amount and units are both zero are skipped and not counted.
						if ((double)detail.Amount != 0.0 || (double)detail.Unit != 0.0)
						{
							transaction = batch.Transactions.Tables["JctTransactions"].NewRow();

							transaction["TRANTYP"] = 1;
							transaction["TJOB"] = estimate.JobIdentifier;

							// A null sort level value, as when no extras were generated, is stored
							// as an empty string rather than DBNull.
							if (detail.SortLevelValue == null)
								transaction["TEXTRA"] = string.Empty;
							else
								transaction["TEXTRA"] = detail.SortLevelValue;

							transaction["TPHASE"] = detail.CostCode;
							transaction["TCAT"] = detail.CategoryValue;
							transaction["TUNITS"] = detail.Unit;
							transaction["TAMOUNT"] = detail.Amount;

							if (exportOption != null)
								transaction["TRANDAT"] = exportOption.TransactionDate;

							// Descriptions are cut to their first 30 characters, and an empty one
							// gets fixed text; production unit rows below follow the same rule.
							if (string.IsNullOrEmpty(detail.Description))
								transaction["TDESC"] = "Exported Estimating estimates";
							else if (detail.Description.Length > 30)
								transaction["TDESC"] = detail.Description.Substring(0, 30);
							else
								transaction["TDESC"] = detail.Description;

							batch.Transactions.Tables["JctTransactions"].Rows.Add(transaction);

							totals.EstimateTransactions += 1;
							// Totals count only rows actually added, and the amount is summed as a
							// double.
							totals.EstimateAmount = totals.EstimateAmount + (double)detail.Amount;
						}
					}

					progress.UpdateProgress((int)ExportSteps.CreateProductionUnitTransactions);
					progress.UpdateStatus("Creating production unit transactions");
					transID = 0;

					foreach (JobCostExportProductionUnitDetail detail in estimate.ProductionUnitDetails)
					{
						transID++;
						message = string.Format("Creating production unit transactions ({0} of {1})", transID.ToString(), estimate.ProductionUnitDetails.Count.ToString());
						progress.UpdateStatus(message);

						// Production unit rows carry only job, cost code, units, date and
						// description; rows with zero units are skipped.
						if ((double)detail.ProductionUnit != 0.0)
						{
							transaction = batch.Transactions.Tables["JctTransactions"].NewRow();
							transaction["TRANTYP"] = 4;
							transaction["TJOB"] = estimate.JobIdentifier;
							transaction["TPHASE"] = detail.CostCode;
							transaction["TUNITS"] = detail.ProductionUnit;

							if (exportOption != null)
								transaction["TRANDAT"] = exportOption.TransactionDate;

							if (string.IsNullOrEmpty(detail.Description))
								transaction["TDESC"] = "Exported Estimating Prod. Unit";
							else if (detail.Description.Length > 30)
								transaction["TDESC"] = detail.Description.Substring(0, 30);
							else
								transaction["TDESC"] = detail.Description;

							batch.Transactions.Tables["JctTransactions"].Rows.Add(transaction);
							totals.ProductionUnitTransactions += 1;
						}
					}

					// Processed once, after all rows are added. An exception anywhere in the loops
					// skips processing, and the batch is disposed in finally either way.
					batch.ProcessTransactions();
				}
				catch (Exception ex)
				{
					LogLine("CreateTransactions:  catch (Exception ex)" + Environment.NewLine + ex.Message);
					totals.ShowTotals = false;
				}
				finally
				{
					if (batch != null)
						batch.Dispose();
				}
			}
			else
			{
				totals.ShowTotals = false;
			}
		}

		//-------------------------------------
		private bool ResolveJCFiles(TransactionService ts, WorkingSet ws, CRESession session)
		{
			// Prepares the working set for a JCT batch. It asks the service for schema files,
			// drops the CURRENTJCT entry, lets a resolver agent resolve the rest, spot-checks the
			// resolved code-1 file, and passes its name as @JCTNewFile. It returns true only when
			// such a file was resolved and readable and nothing canceled.
			LogLine("private bool ResolveJCFiles(TransactionService ts, WorkingSet ws, CRESession session)");

			bool result = false;

			try
			{
				ts.RequestSchemaFiles("JCT", ws);

				// The file table is kept in the working set under JCT plus the service's key;
				// removing CURRENTJCT keeps that entry out of resolution and out of the parameter
				// table.
				Hashtable fileDictionary = (Hashtable)ws.GetValue("JCT" + TransactionService.FileNameHashTableKey);
				if (fileDictionary.ContainsKey("CURRENTJCT"))
					fileDictionary.Remove("CURRENTJCT");

				ResolverAgent agent = new ResolverAgent();

				// ra_ActivationError marks each activation error as handled and sets userCanceled,
				// which is checked once Activate returns.
				agent.ActivationError += new Sage.AOF.OnActivateErrorEventHandler(ra_ActivationError);

				foreach (DictionaryEntry item in fileDictionary)
				{
					TableSetResolver resolver = new Sage.Presentation.CRE.TableSetResolver((TableSetResolverInfo)(item.Value), session.CompanyDataFolderConnection);

					agent.Resolvers.Add(resolver);
				}

				// Reset just before activation so that only errors from this run count.
				userCanceled = false;
				agent.Activate(ws);

				if (!userCanceled)
				{
					Hashtable paramTable = new Hashtable();

					foreach (DictionaryEntry item in fileDictionary)
					{
						TableSetResolverInfo resolverInfo = (TableSetResolverInfo)(item.Value);

						// Only a resolved entry from the JCT dictionary with code 1 is
						// spot-checked and passed on as a parameter.
						if (resolverInfo.Dictionary == "JCT" && resolverInfo.Code == 1 && resolverInfo.Resolved)
						{
							try
							{
								string selectStatement = string.Format(CultureInfo.InvariantCulture, Resources.JctAccessSelect, resolverInfo.ResolvedName.Name, "1");
								LogLine("ResolveJCFiles:  selectStatement =" + Environment.NewLine + selectStatement);
								// Spot check that the resolved file can be accessed.
								MINOVIODataAccessor.GetDataTable(selectStatement);
							}
							catch (xSQLParserException ex)
							{
								LogLine("ResolveJCFiles:  catch (Sage.Data.CRE.xSQLParserException ex)" + Environment.NewLine + ex.Message);
								System.Windows.MessageBox.Show(
									Resources.ErrorNoJctAccess,
									Resources.ErrorNoJcmAccessCaption,
									MessageBoxButton.OK,
									MessageBoxImage.Error);
								result = false;
								userCanceled = true;
							}


							if (!userCanceled)
							{
								result = true;
								paramTable.Add("@JCTNewFile", resolverInfo.FileName);
							}
						}
					}

					// Stored after the loop under the service's entity parameters key, whether or
					// not any file matched.
					ws.AddValue(TransactionService.EntityParametersKey, paramTable);
				}
			}
			catch (Exception ex)
			{
				LogLine("ResolveJCFiles:  catch (Exception ex)" + Environment.NewLine + ex.Message);
			}

			return result;
		}

		//--------------------------------------------------
		private void ra_ActivationError(object sender, Sage.AOF.OnAgentErrorEventArgs e)
		{
			// The error is flagged as handled and treated as a user cancel, so ResolveJCFiles
			// returns false.
			e.ErrorHandled = true;
			userCanceled = true;
		}
		#endregion "ExportEstimate helpers"

		//------------------------------------
		private bool VerifyAddJob(JobCostSetupData data, JobCostExportSummary estimate, EstimatingPJAuditLog log)
		{
			// Makes sure the estimate's job exists before export. An existing job passes after at
			// most one confirmation, a missing job is added after confirmation, and any other
			// result fails. JobIdentifier is replaced by the formatted code, so later steps use
			// the stored form.
			LogLine("private bool VerifyAddJob(JobCostSetupData data, JobCostExportSummary estimate, EstimatingPJAuditLog log)");

			bool result = true;

			ValidationInfo info = ValidateJob(data, estimate.JobIdentifier);
			estimate.JobIdentifier = info.FormattedCode;

			if (info.State == ValidationState.Valid)
			{
				string selectStatement = string.Format(CultureInfo.CurrentCulture, Resources.JobValidationSelect, EscapeSqlValue(estimate.JobIdentifier));
				DataTable dataTable = MINOVIODataAccessor.GetDataTable(selectStatement);

				bool bIsOverrideRequired = false;

				// Rows[0] exists because Valid from ValidateJob means this same select returned
				// exactly one row. The checks run in order: JSTATUS 3, then the JOESTFN flag, then
				// a nonzero JOEST. bIsOverrideRequired lets only the first condition that applies
				// ask, so the user is asked at most once, and answering No stops the export.
				if ((short)dataTable.Rows[0]["JSTATUS"] == 3 && bIsOverrideRequired == false)
				{
					bIsOverrideRequired = true;

					if (System.Windows.Forms.MessageBox.Show(FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.QuestionJobClosed, estimate.JobIdentifier))
						+ System.Environment.NewLine + System.Environment.NewLine + Resources.MessageContinue,
						Resources.QuestionJobHasEstimatesCaption,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
					{
						return false;
					}
				}

				if ((bool)dataTable.Rows[0]["JOESTFN"] == true && bIsOverrideRequired == false)
				{
					bIsOverrideRequired = true;

					if (System.Windows.Forms.MessageBox.Show(FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.QuestionJobFinalized, estimate.JobIdentifier))
						+ System.Environment.NewLine + System.Environment.NewLine + Resources.MessageContinue,
						Resources.QuestionJobFinalizedCaption,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
					{
						return false;
					}
				}

				if ((double)dataTable.Rows[0]["JOEST"] != 0.0 && bIsOverrideRequired == false)
				{
					bIsOverrideRequired = true;

					if (System.Windows.Forms.MessageBox.Show(FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.QuestionJobHasEstimates, estimate.JobIdentifier))
						+ System.Environment.NewLine + System.Environment.NewLine + Resources.MessageContinue,
						Resources.QuestionJobHasEstimatesCaption,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
					{
						return false;
					}
				}
			}
			else if (info.State == ValidationState.WarningOrOverride)
			{
				string message = FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.QuestionAddJob, estimate.JobIdentifier));
				string caption = FS.ReplaceDescriptions(Resources.QuestionAddJobCaption);

				if (System.Windows.Forms.MessageBox.Show(message
					+ System.Environment.NewLine + System.Environment.NewLine + Resources.MessageContinue,
					caption,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
				{
					return false;
				}

				try
				{
					// The update select returns a table with the job's columns. A new row is
					// filled from the estimate and written back through UpdateFromDataTable. A
					// ConstraintException gets its own message, and other errors show the
					// exception text.
					string selectStatement = string.Format(CultureInfo.CurrentCulture, Resources.JobUpdateSelect, EscapeSqlValue(info.FormattedCode));
					DataTable dataTable = MINOVIODataAccessor.GetDataTable(selectStatement);
					DataRow jobRow = dataTable.NewRow();

					jobRow["JOB"] = estimate.JobIdentifier;
					jobRow["JDESC"] = estimate.JobDescription;
					jobRow["JADDR1"] = estimate.Address;
					jobRow["JCITY"] = estimate.City;
					jobRow["JSTATE"] = estimate.State;
					jobRow["JZIP"] = estimate.PostalCode;
					jobRow["JSIZE"] = estimate.JobSize;
					jobRow["JUDESC"] = estimate.JobSizeUnits;

					dataTable.Rows.Add(jobRow);
					MINOVIODataAccessor.UpdateFromDataTable(selectStatement, dataTable);
				}
				catch (ConstraintException ex)
				{
					LogLine("VerifyAddJob:  catch (System.Data.ConstraintException ex)" + Environment.NewLine + ex.Message);
					System.Windows.MessageBox.Show(FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRlsAccess, estimate.JobIdentifier))
						, FS.ReplaceDescriptions(Resources.AddJobExceptionCaption));
					result = false;
				}
				catch (Exception ex)
				{
					LogLine("VerifyAddJob:  catch (Exception ex)" + Environment.NewLine + ex.Message);
					System.Windows.Forms.MessageBox.Show(FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.AddJobException, ex.Message))
						, FS.ReplaceDescriptions(Resources.AddJobExceptionCaption));
					result = false;
				}
			}
			else if (info.State != ValidationState.Valid)
			{
				// Reached for the Invalid and Error states, showing the validation message.
				System.Windows.Forms.MessageBox.Show(FS.ReplaceDescriptions(string.Format(CultureInfo.CurrentCulture, Resources.AddJobException, info.Message))
					, FS.ReplaceDescriptions(Resources.AddJobExceptionCaption));
				result = false;
			}

			return result;
		}

		//------------------------------------
		private CostAccount CostAccountGroup(JobCostSetupData data, string jobCode)
		{
			LogLine("private CostAccount CostAccountGroup(JobCostSetupData data, string jobCode)");

			// Defaults to GroupA when the job is not found. Otherwise the short JCAGRP value is
			// converted with Enum.ToObject, which accepts numbers the enum does not name.
			CostAccount result = CostAccount.GroupA;

			string selectStatement = string.Format(CultureInfo.CurrentCulture, Resources.JobValidationSelect, EscapeSqlValue(jobCode));
			DataTable dataTable = MINOVIODataAccessor.GetDataTable(selectStatement);
			if (dataTable.Rows.Count == 1)
			{
				object value = dataTable.Rows[0]["JCAGRP"];
				result = (CostAccount)Enum.ToObject(typeof(CostAccount), (short)value);
			}

			return result;
		}

		//------------------------------------
		private static string EscapeSqlValue(string value)
		{
			// Doubles single quotes so the value can sit inside a quoted SQL literal, and passes
			// null through. Example: 12'A becomes 12''A.
			return value == null ? null : value.Replace("'", "''");
		}

		//------------------------------------
		private void PublishConnect(JobCostSetupData data)
		{
			// Publishes the company connection for the session. Stored credentials are decoded and
			// passed when a user name exists; without a user name the stored password is ignored
			// as well.
			CompanyManagementService client = new CompanyManagementService();

			if (string.IsNullOrEmpty(data.UserName))
				client.PublishCompanyConnection(data.CompanyDisplayName, data.JcXmlData,
					StringEncoder.DecodeKey(string.Empty), StringEncoder.DecodeKey(string.Empty));
			else
				client.PublishCompanyConnection(data.CompanyDisplayName, data.JcXmlData,
					StringEncoder.DecodeKey(data.UserName), StringEncoder.DecodeKey(data.Password));
		}

		//------------------------------------
		private void PublishConnectionIfDataFolderChange(JobCostSetupData data)
		{
			// Does nothing until logon has succeeded. A change is detected when the cached
			// accessor's connection string does not contain the data folder, or when the session's
			// folder is missing or different. Both caches are then dropped and the connection
			// republished, so the lazy properties rebuild against the new folder.
			LogLine("private void PublishConnectionIfDataFolderChange(JobCostSetupData data)");
			if (data.SecurityChecked)
			{
				bool bChanged = false;

				if (m_minovioDataAccessor != null)
				{
					// IndexOf is a case-sensitive substring test, so the same folder written with
					// different case counts as a change.
					if (m_minovioDataAccessor.Provider.GetConnection().ConnectionString.IndexOf(data.JcXmlData) < 0)
						bChanged = true;
				}

				CRESession session = CRESessionFactory.GetCRESession();
				if (bChanged || (session.CompanyDataFolder == null || session.CompanyDataFolder != data.JcXmlData))
				{
					m_fs = null;
					m_minovioDataAccessor = null;
					PublishConnect(data);
				}
			}
		}

		#endregion

		//------------------------------------
		#region IMessageTargetWithReturn members

		/// <summary>
		/// Receive a registered message and process it.
		/// </summary>
		/// <param name="xmlTypeDescriptor">Message formatted as a type descriptor</param>
		/// <param name="argument">Argument object for the message</param>
		/// <returns>Success response</returns>
		public string ReceiveMessage(string xmlTypeDescriptor, object argument)
		{
			// Answers every message with a success for ClosedJobWarning and ignores both
			// arguments; CreateTransactions registers this object as the target for that message.
			MessageResponse response = new SuccessResponse("ClosedJobWarning");
			return response.Xml;
		}

		#endregion IMessageTargetWithReturn members

		//------------------------------------
		public int MaxCategorySize { get { return 3; } }
		/// <summary>
		/// These maximum lengths equal the fallback section sizes in SectionFormats: 3 for
		/// category, 15 for cost code and 12 for job.
		/// </summary>
		public int MaxCostCodeSize { get { return 15; } }
		public int MaxJobSize { get { return 12; } }
		public System.Version InterfaceVersion { get { return new System.Version("1.0.0.0"); } }

		//------------------------------------
		public JobCostSetupData UpdateSetupAfterExport(JobCostSetupData data, Sage.JobCostIntegration.JobCostExportSummary2 summary)
		{
			// Returns the setup unchanged; nothing from the export summary is stored.
			return data;
		}

		public ValidationResult ValidateSetupData(JobCostSetupData setupData)
		{
			// Succeeds when the company name or the data folder matches a known company. Otherwise
			// the message names whatever was given, with name and folder on separate lines when
			// both exist. CompanyFound is called with displayMessage false, so no dialog appears.
			ValidationResult result = new ValidationResult()
			{
				Succeeded = true
			};

			if (this.CompanyFound(setupData.CompanyDisplayName, setupData.JcXmlData, false))
				return result;

			result.Succeeded = false;

			string text = setupData.CompanyDisplayName;
			if (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(setupData.JcXmlData))
				text += System.Environment.NewLine;
			text += setupData.JcXmlData;

			result.Message = string.Format(Sage.EstimatingIntegration.Properties.Resources.CompanyNotFound, text);

			return result;
		}

		#region IDisposable Members

		/// <summary>Dispose of resources.</summary>
		public void Dispose()
		{
			// Drops the reference to the cached accessor only; the cached formatting service is
			// kept.
			m_minovioDataAccessor = null;
		}

		#endregion IDisposable Members

		#region IEstimatingExtension Members

		public void CloseSession()
		{
			//nothing to do.
		}

		public bool HasPerformedCheck(Sage.Extensions.ExtensionCheck check)
		{
			// Reports every check as already done.
			return true;
		}

		public void PerformCheck(Sage.Extensions.ExtensionCheck check)
		{
			// Checks that jccommon.dll exists in the shared path. Every failure leaves as
			// ExtensionCheckException: an ExtensionCheckException is rethrown as it is, and any
			// other exception is wrapped.
			LogLine("public void PerformCheck(Extensions.ExtensionCheck check)");
			try
			{
				string jccommonPath = Paths.ResolveUrl(@"tsPath://Shared/jccommon.dll");
				if (!System.IO.File.Exists(jccommonPath))
				{
					LogLine("PerformCheck:  if (!File.Exists(jccommonPath))" + Environment.NewLine + jccommonPath);
					throw new ExtensionCheckException(Resources.PerformCheckError);
				}
			}
			catch (ExtensionCheckException ex)
			{
				LogLine("PerformCheck:  catch (ExtensionCheckException)" + Environment.NewLine + ex.Message);
				throw;
			}
			catch (Exception ex)
			{
				LogLine("PerformCheck:  catch (Exception ex)" + Environment.NewLine + ex.Message);
				throw new ExtensionCheckException(Resources.PerformCheckError, ex);
			}
		}

		public bool SupportsCheck(Sage.Extensions.ExtensionCheck check)
		{
			// We only support the ValidSetup check.
			if (check == ExtensionCheck.ValidSetup)
				return true;

			return false;
		}

		#endregion

		#region LogLine
		//Just for debug to see the path through the source.
		private static void LogLine(string line)
		{
			// Logging is set up on the first call only. When the debug folder exists, a writer is
			// opened with AutoFlush, falling back to a second file name if the first cannot be
			// opened; without the folder nothing is written. Every exception is swallowed so
			// logging never disturbs the caller.
			try
			{
				if (mLoggingSetupAttempted == false)
				{
					if (System.IO.Directory.Exists(@"C:\Temp\SageDebugLogging"))
					{
						try
						{
							mLogWriter = new System.IO.StreamWriter(@"C:\Temp\SageDebugLogging\Sage.MINOVIO.EstimatingIntegration.txt");
						}
						catch (Exception)
						{
							mLogWriter = new System.IO.StreamWriter(@"C:\Temp\SageDebugLogging\Sage.MINOVIO.EstimatingIntegration2.txt");
						}
						mLogWriter.AutoFlush = true;
					}

					mLoggingSetupAttempted = true;
				}

				if (mLogWriter != null)
				{
					mLogWriter.WriteLine(line);
				}
			}
			catch (Exception)
			{ }

			// Set again outside the try, so a failure during setup is not retried on every call.
			mLoggingSetupAttempted = true;
		}

		/// <summary>
		/// Static, so one writer is shared by all instances and by the static constructor, which
		/// logs before any instance exists; the field initializers run before that constructor's
		/// body.
		/// </summary>
		private static bool mLoggingSetupAttempted = false;
		private static System.IO.StreamWriter mLogWriter = null;
		#endregion

	}
}
