/*
 * Keeps an entity's Word documents on disk. ServerDocumentService lists the .doc, .docx and .dotx
 * files of the templates folder and of the entity's subfolder of the documents folder. It makes a
 * new document by copying a template into that subfolder, through FileService, under a name not
 * yet used there. WordProcessService opens a document by starting the word processor on it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Sage.Configuration;
using Sage.LS1.WordDocumentAddinSupport.Interfaces;

namespace Sage.LS1.WordDocumentAddinSupport.Services
{
    public class FileService : IFileService
    {
        public void Copy(string file, string path)
        {
            // Makes the target folder and any missing parents first, so an entity's first document
            // can go into a folder that does not exist yet; with overwrite false the copy throws
            // if the path already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(file, path, false);
        }
    }

    /// <summary>Starts the word processor (setting SAGE_WORD_PROGRAM, else WINWORD.EXE) on the document.</summary>
    public class WordProcessService : IWordProcessService
    {
        public void Open(string document)
        {
            // The quotes keep a path with spaces as one argument; WINWORD.EXE is used only when
            // the setting comes back null.
            Process.Start(LibraryManager.Setting("SAGE_WORD_PROGRAM") ?? "WINWORD.EXE", "\"" + document + "\"");
        }
    }
}

namespace Sage.LS1.WordDocumentAddinSupport.Services.ServerDocumentService
{
    /// <summary>
    /// The templates and documents kept on the server's folders: the Word files of the templates
    /// folder, and those of the entity's folder in the documents folder.
    /// </summary>
    public class ServerDocumentService : IServerDocumentService
    {
        private readonly IFileService _files = new FileService();

        public IList<string> GetTemplates(string templatesFolder)
        {
            return Files(templatesFolder);
        }

        public IList<string> GetDocuments(string documentsFolder, string entityID)
        {
            return Files(Path.Combine(documentsFolder, entityID));
        }

        public string CreateDocument(string template, string documentsFolder, string entityID)
        {
            string folder = Path.Combine(documentsFolder, entityID);
            string name = Path.GetFileNameWithoutExtension(template);
            string document = Path.Combine(folder, name + Path.GetExtension(template));
            // Tries the template's own name first, then numbers from 2: with Letter.docx and
            // Letter (2).docx already there, the new document is Letter (3).docx.
            for (int copy = 2; File.Exists(document); copy++)
            {
                document = Path.Combine(folder, name + " (" + copy + ")" + Path.GetExtension(template));
            }
            _files.Copy(template, document);
            return document;
        }

        private static IList<string> Files(string folder)
        {
            // A missing folder gives an empty list rather than an error; the extension test is
            // case-sensitive, and the full paths are sorted, so one folder's files come out by
            // name.
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder).Where(file => file.EndsWith(".doc") || file.EndsWith(".docx") || file.EndsWith(".dotx")).OrderBy(file => file).ToList()
                : new List<string>();
        }
    }
}
