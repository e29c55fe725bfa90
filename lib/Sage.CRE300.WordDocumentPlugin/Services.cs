using System.IO;
using Sage.Configuration;
using Sage.Data.CRE;
using Sage.LS1.WordDocumentAddinSupport.Interfaces;
using Sage.LS1.WordIntegration.Interfaces;

namespace Sage.CRE300.WordDocumentPlugin.Services
{
    /// <summary>
    /// The Word documents of the accounting suite's entities: the kinds of documents (commitments of
    /// job cost and project management) and the record that names a commitment (JCM_MASTER_COMMITMENT,
    /// key SUB, the first field).
    /// </summary>
    public class CRE300WordPluginDataService : IWordPluginDataService
    {
        public const string JCPJCommitmentDocumentType = "JCPJCommitment";
        public const string DefaultCommitmentFilename = "MASTER.JCM";
        public const string DefaultCommitmentTableName = "JCM_MASTER_COMMITMENT";
        public const int DefaultCommitmentEntityPrimaryKeyNumber = 1;
        public const string DefaultCommitmentEntityPrimaryKeyFieldName = "SUB";

        public string DocumentType { get; set; }

        public string EntitiesLabel { get; set; }

        public string ContextInformation { get; set; }

        public bool HasPermissionForManageTemplates { get; set; }

        public bool HasPermissionForCreateDocuments { get; set; }
    }

    /// <summary>
    /// The folders of the Word files: the templates beside the shared configuration
    /// (WordTemplates), the documents in the folder of the session's company (Documents).
    /// </summary>
    public class CRE300WordPluginPathsService : IWordIntegrationPaths
    {
        public string TemplatesFolder
        {
            get { return Path.Combine(LibraryManager.SharedConfigLocation, "WordTemplates"); }
        }

        public string DocumentsFolder
        {
            get { return Path.Combine(CRESessionFactory.GetCRESession().CompanyDataFolder, "Documents"); }
        }
    }
}
