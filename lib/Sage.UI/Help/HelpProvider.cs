using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sage.UI.Help
{
    /// <summary>
    /// Shows pages of the suite's help files: a page for each control (in the control's help
    /// file, else the form's) and a topic page for the form.
    /// </summary>
    public class HelpProvider : Component
    {
        private readonly Hashtable _pages = new Hashtable();
        private readonly Hashtable _files = new Hashtable();
        private string _formHelpFile;
        private string _formHelpTopicPage;
        private Control _parent;

        public HelpProvider()
        {
        }

        public HelpProvider(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>The help file of the form.</summary>
        public string FormHelpFile
        {
            get { return _formHelpFile; }
            set { _formHelpFile = value; }
        }

        /// <summary>The page of the form's help topic.</summary>
        public string FormHelpTopicPage
        {
            get { return _formHelpTopicPage; }
            set { _formHelpTopicPage = value; }
        }

        /// <summary>The form whose help this provider shows.</summary>
        public Control Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>The help page of the control, or null.</summary>
        public string GetHelpPage(Control control)
        {
            return (string)_pages[control];
        }

        public void SetHelpPage(Control control, string page)
        {
            _pages[control] = page;
        }

        /// <summary>The help file of the control: its own, else the form's.</summary>
        public string GetHelpFile(Control control)
        {
            return (string)_files[control] ?? _formHelpFile;
        }

        public void SetHelpFile(Control control, string file)
        {
            _files[control] = file;
        }

        /// <summary>Shows the form's help topic.</summary>
        public void ShowFormHelp()
        {
            ShowHelpPage(_parent, _formHelpFile, _formHelpTopicPage);
        }

        /// <summary>
        /// Opens the page (a topic such as "EXTRAS\40401_0.htm") of the help file for the control.
        /// </summary>
        public void ShowHelpPage(Control parent, string helpFile, string helpPage)
        {
            System.Windows.Forms.Help.ShowHelp(parent, helpFile, HelpNavigator.Topic, helpPage);
        }
    }
}
