/*
 * Backs the document window of one entity. The constructor resolves its four services from the
 * Unity container, reads the entity id from the context XML and loads the template and document
 * lists once. Creating a document copies the selected template into the entity's documents, adds
 * it to the list and opens it. Opening starts the word processor on the selected document. Both
 * commands re-check whether they are enabled whenever WPF's CommandManager suggests a requery.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;
using System.Xml.Linq;
using Microsoft.Practices.Unity;
using Sage.LS1.WordDocumentAddinSupport.Interfaces;
using Sage.LS1.WordIntegration.Interfaces;

namespace Sage.LS1.WordDocumentAddinSupport.Windows.ViewModel
{
    /// <summary>
    /// The document window of an entity (its id from the context information): the templates of
    /// its kind of documents and the entity's documents; a document is made from a template (with
    /// the right to create documents) and opened in the word processor.
    /// </summary>
    public class MainDocumentWindowViewModel
    {
        private readonly IWordPluginDataService _data;
        private readonly IWordIntegrationPaths _paths;
        private readonly IServerDocumentService _documents;
        private readonly IWordProcessService _wordProcess;
        private readonly string _entityID;

        public MainDocumentWindowViewModel(IUnityContainer container)
        {
            _data = container.Resolve<IWordPluginDataService>();
            _paths = container.Resolve<IWordIntegrationPaths>();
            _documents = container.Resolve<IServerDocumentService>();
            _wordProcess = container.Resolve<IWordProcessService>();
            // An absent EntityID element casts to null, and with ServerDocumentService,
            // Path.Combine then throws on the next line, so the context must carry it; text that
            // does not parse as XML throws here.
            _entityID = (string)XDocument.Parse(_data.ContextInformation).Root.Element("EntityID");
            Templates = new ObservableCollection<string>(_documents.GetTemplates(_paths.TemplatesFolder));
            Documents = new ObservableCollection<string>(_documents.GetDocuments(_paths.DocumentsFolder, _entityID));
            // Needs both the right and a selected template; the predicate is read each time WPF
            // asks, since the selection properties raise no change events.
            CreateDocumentCommand = new Command(CreateDocument, () => _data.HasPermissionForCreateDocuments && SelectedTemplate != null);
            OpenDocumentCommand = new Command(() => _wordProcess.Open(SelectedDocument), () => SelectedDocument != null);
        }

        public string Title
        {
            // Example: label Customers and id 1001 give the title Customers 1001.
            get { return _data.EntitiesLabel + " " + _entityID; }
        }

        public ObservableCollection<string> Templates { get; private set; }

        public ObservableCollection<string> Documents { get; private set; }

        public string SelectedTemplate { get; set; }

        public string SelectedDocument { get; set; }

        public ICommand CreateDocumentCommand { get; private set; }

        public ICommand OpenDocumentCommand { get; private set; }

        private void CreateDocument()
        {
            string document = _documents.CreateDocument(SelectedTemplate, _paths.DocumentsFolder, _entityID);
            // Added to the observable list so the window shows the new document without the folder
            // being read again.
            Documents.Add(document);
            _wordProcess.Open(document);
        }

        private sealed class Command : ICommand
        {
            private readonly Action _execute;
            private readonly Func<bool> _canExecute;

            public Command(Action execute, Func<bool> canExecute)
            {
                _execute = execute;
                _canExecute = canExecute;
            }

            public event EventHandler CanExecuteChanged
            {
                // Forwarding to RequerySuggested lets WPF re-evaluate CanExecute after input and
                // focus changes; the command never raises the event itself.
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                return _canExecute();
            }

            public void Execute(object parameter)
            {
                _execute();
            }
        }
    }
}
