/*
 * Opens a modal document window for one commitment by building a Unity container of services that
 * the window's view model is given. LaunchMainDocumentWindow stores the commitment ID in static
 * state and then calls InitContainer, which builds the data service along with its context XML.
 * That XML is read from a session created on first use and from the stored ID, so the ID must be
 * set before InitContainer runs.
 */
using System.IO;
using System.Windows;
using System.Xml.Linq;
using Microsoft.Practices.Unity;
using Sage.Business.CRE;
using Sage.CRE300.WordDocumentPlugin.Services;
using Sage.ELNETIA.JobCost.Public;
using Sage.Data.CRE;
using Sage.LS1.WordDocumentAddinSupport.Interfaces;
using Sage.LS1.WordDocumentAddinSupport.Services;
using Sage.LS1.WordDocumentAddinSupport.Services.ServerDocumentService;
using Sage.LS1.WordDocumentAddinSupport.Windows;
using Sage.LS1.WordDocumentAddinSupport.Windows.ViewModel;
using Sage.LS1.WordIntegration.Interfaces;

namespace Sage.Windows.Forms.CRE.JobCost
{
	public class WordAddinWindowLauncher
	{
		/// <summary>
		/// Static, so it keeps the ID from the most recent launch; GetContextInformation reads it
		/// as the EntityID element.
		/// </summary>
		private static string CommitmentID { get; set; }
		private static CRESession _session;
		/// <summary>
		/// Creates the session on first access and reuses it for every later property read.
		/// </summary>
		private static CRESession Session => _session ?? (_session = CRESessionFactory.GetCRESession());
		private static string CompanyDataFolder => Session.CompanyDataFolder;
		private static string CompanyFolderName => Session.Company;
		private static string UserName => Session.UserName;
		private static string Password => Session.Password;

		public static void LaunchMainDocumentWindow(string strCommitmentID, bool hasPermissionForManageTemplates, bool hasPermissionForCreateDocuments)
		{
			// Must come before InitContainer, because the context XML built there reads this
			// value.
			CommitmentID = strCommitmentID;
			MainDocumentWindowViewModel mainDocumentWindowViewModel = new MainDocumentWindowViewModel(InitContainer(hasPermissionForManageTemplates, hasPermissionForCreateDocuments));
			MainDocumentWindow w = new MainDocumentWindow(mainDocumentWindowViewModel);
			// ShowDialog blocks until the user closes the window.
			w.ShowDialog();
		}

		/// <summary>
		/// Builds a Context root with one child element per value, including the session's user
		/// name and password and the default commitment file, table and key settings.
		/// </summary>
		private static string GetContextInformation() 
		{
	    	// create the contextinformation XML
			XDocument xmlContextInformation =
				new XDocument(new XElement("Context",
		        	new XElement("CompanyDataFolder", CompanyDataFolder),
		        	new XElement("UserName", UserName),
		        	new XElement("Password", Password),
		        	new XElement("Filename", CRE300WordPluginDataService.DefaultCommitmentFilename),
		        	new XElement("TableName", CRE300WordPluginDataService.DefaultCommitmentTableName),
		        	new XElement("EntityPrimaryKeyNumber", CRE300WordPluginDataService.DefaultCommitmentEntityPrimaryKeyNumber.ToString()),
		        	new XElement("EntityPrimaryKeyFieldName", CRE300WordPluginDataService.DefaultCommitmentEntityPrimaryKeyFieldName),
		        	new XElement("EntityID", CommitmentID)));

            // Saving through a StringWriter writes an XML declaration that names the writer's
            // UTF-16 encoding.
            StringWriter writer = new StringWriter();
            xmlContextInformation.Save(writer);
            return writer.ToString();
        }

		private static UnityContainer InitContainer(bool hasPermissionForManageTemplates, bool hasPermissionForCreateDocuments)
		{
			var unityContainer = new UnityContainer();

			// The two permission flags are passed through unchanged from LaunchMainDocumentWindow.
			var cre300WordPluginDataService = new CRE300WordPluginDataService
				{
					DocumentType = CRE300WordPluginDataService.JCPJCommitmentDocumentType,
					EntitiesLabel = new FormattingService().ReplaceDescriptions("[20FP]"),
					ContextInformation = GetContextInformation(),
					HasPermissionForManageTemplates = hasPermissionForManageTemplates,
					HasPermissionForCreateDocuments = hasPermissionForCreateDocuments
				};
			// Each service is registered as an instance, so every resolve returns the same object
			// created here.
			unityContainer.RegisterInstance<IWordPluginDataService>(cre300WordPluginDataService);

			unityContainer.RegisterInstance<IWordIntegrationPaths>(new CRE300WordPluginPathsService());

			var serverDocumentService = new ServerDocumentService();
			unityContainer.RegisterInstance<IServerDocumentService>(serverDocumentService);

			var fileService = new FileService();
			unityContainer.RegisterInstance<IFileService>(fileService);

			var wordProcessService = new WordProcessService();
			unityContainer.RegisterInstance<IWordProcessService>(wordProcessService);

			return unityContainer;
		}
	}
}
