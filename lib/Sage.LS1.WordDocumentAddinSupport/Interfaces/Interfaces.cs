using System.Collections.Generic;

namespace Sage.LS1.WordDocumentAddinSupport.Interfaces
{
    /// <summary>
    /// What the document window works on: the kind of documents, the label of the entities, the
    /// context (an XML text naming the company folder, the user and the entity) and the user's rights.
    /// </summary>
    public interface IWordPluginDataService
    {
        string DocumentType { get; }

        string EntitiesLabel { get; }

        string ContextInformation { get; }

        bool HasPermissionForManageTemplates { get; }

        bool HasPermissionForCreateDocuments { get; }
    }

    /// <summary>The templates of a kind of documents and the documents of an entity.</summary>
    public interface IServerDocumentService
    {
        IList<string> GetTemplates(string templatesFolder);

        IList<string> GetDocuments(string documentsFolder, string entityID);

        /// <summary>Makes a document of the entity from the template; returns its file.</summary>
        string CreateDocument(string template, string documentsFolder, string entityID);
    }

    /// <summary>Files that the documents are kept in.</summary>
    public interface IFileService
    {
        /// <summary>Copies the file to the path, which must not exist yet.</summary>
        void Copy(string file, string path);
    }

    /// <summary>Opens a document in the word processor.</summary>
    public interface IWordProcessService
    {
        void Open(string document);
    }
}
