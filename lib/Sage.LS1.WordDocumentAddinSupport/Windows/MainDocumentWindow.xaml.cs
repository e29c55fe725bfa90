using System.Windows;
using Sage.LS1.WordDocumentAddinSupport.Windows.ViewModel;

namespace Sage.LS1.WordDocumentAddinSupport.Windows
{
    /// <summary>The document window of an entity (WPF), over its view model.</summary>
    public partial class MainDocumentWindow : Window
    {
        public MainDocumentWindow(MainDocumentWindowViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
