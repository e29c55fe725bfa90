using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;
using Sage.Diagnostics;
using Sage.Messaging;
using HelpProvider = Sage.UI.Help.HelpProvider;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// This is an agent that will augment a help page raised by the AppShell to contain information
    /// about parent dialogs.  This is useful method for connecting a help page to parent dialog information.
    /// The help page would extract information from it's query string and use it to connect.
    /// Architectural Note: This used to be an AppTier agent.  The challenge was that the AppTier has no concept
    /// of dialogs.  These are in the Windows tier, so thise agent had to be moved here.
    /// </summary>
    [Description("This will intercept ALL control help requests on a given form.  If the control that is requesting help " +
                 "has information defined by the ts help provider, this agent will add name value " +
                 "pairs (parameters and their values) to the requested page.  This information can "
                 + "then be extracted by the page and used to connect help to the calling process")]
	[Category("Presentation")]
    //The help provider needs to set this up before it will be called in the app shell
    [AgentTargets("ShowHelpPage", WorkingSetScope.AppTier)]
    public class HelpPageAugmentationAgent : Agent
    {
        //	Add new name values pairs that the help page will use to connect to parent dialog
        public const string AppShellInstanceId = "AppShellInstanceId";

        /// <summary>
        /// Replaced at activation by the table stored in the working set under
        /// ParameterHashWorkingSetName; if that entry is absent the default empty table is kept.
        /// </summary>
        private Hashtable _parameters = new Hashtable();

        private string _workingSetNameOfParameters = "HelpPageAugmentationAgent_Parameters";

        private HelpProvider _helpProvider;
        private Form _targetForm;

        /// <summary>
        /// Creates a message for showing a help page.
        /// </summary>
        /// <param name="helpPage">help page to load</param>
        /// <param name="helpFile">help file that the page resides in</param>
        /// <returns>message</returns>
        public static string CreateXmlMessage(string helpPage, string helpFile)
        {
            //	Create a show help page message with this as it's argument to ensure that we get the message back when the show
            //	help page gets called on the help provider.
            MessageTypeDescriptor helpMessage = new MessageTypeDescriptor("ShowHelpPage");

            //	Load the message into an xml document so we can add attributes
            XmlDocument doc = new XmlDocument();
            // The message XML is reloaded so the page and file can be added as attributes on its
            // root element; ShowHelpPage reads them back by the same names.
            doc.LoadXml(helpMessage.Xml);

            //	Add the help page and help file attributes as they will be needed to show the page
            XmlAttribute page = doc.CreateAttribute("HelpPage");
            XmlAttribute file = doc.CreateAttribute("HelpFile");
            page.Value = helpPage;
            file.Value = helpFile;

            doc.DocumentElement.Attributes.Append(page);
            doc.DocumentElement.Attributes.Append(file);

            return doc.OuterXml;
        }

        /// <summary>
        /// Called when an agent is activated by the working set 
        /// containg it - connects up everything.
        /// </summary>
        protected override void OnActivate()
        {
            // TargetForm and HelpProvider must be set before activation; controls are hooked only
            // once, here.
            ArgumentValidator.ValidateNonNullReference(_targetForm, "TargetForm", "HelpPageAugmentationAgent");
            ArgumentValidator.ValidateNonNullReference(_helpProvider, "HelpProvider", "HelpPageAugmentationAgent");

            _parameters = (Hashtable) ((WorkingSetV1) workingSet).GetValue(_workingSetNameOfParameters) ?? _parameters;
            ConnectToControls(_targetForm);
        }

        /// <summary>
        /// Attempts to show a help page by re-constructing the xml document containing the help page
        /// and augmenting it with extra information.
        /// </summary>
        /// <param name="reader">message</param>
        /// <param name="argument">form</param>
        private void ShowHelpPage(IMessageTypeDescriptorReader reader, object argument)
        {
            //	Make sure this is my form;
            if (argument == _targetForm)
            {
                // Any failure, including a missing HelpPage or HelpFile attribute, is reported as
                // a FormatException.
                try
                {
                    //	Load the message into an xml document
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(reader.Xml);
                    //	Now that we have the help file and help page, can augment the help page
                    string helpPage = doc.DocumentElement.Attributes["HelpPage"].Value;
                    string helpFile = doc.DocumentElement.Attributes["HelpFile"].Value;
                    _helpProvider.ShowHelpPage(_targetForm, helpFile, AugmentHelpPage(helpPage));
                }
                catch (Exception)
                {
                    throw new FormatException(Resources.IncorrectHelpMessageFormat);
                }
            }
        }

        #region Properties

        /// <summary>
        /// Designer knows to show only containers
        /// </summary>
        [Description("This is the form that contains the controls to watch")]
        [Category("Agent Properties")]
        public Form TargetForm
        {
            get { return _targetForm; }
            set { _targetForm = value; }
        }

        /// <summary>
        /// Working set name of the parameter hashtable, that will be augmented
        /// to the help page.
        /// </summary>
        [Description("The working set name of the parameter hashtable.")]
        [Category("Agent Properties")]
        public string ParameterHashWorkingSetName
        {
            get { return _workingSetNameOfParameters; }
            set { _workingSetNameOfParameters = value; }
        }

        /// <summary>
        /// This is the help provider that will be called to show the page after it is augmented
        /// </summary>
        [Description("The help provider object used to call help after augmenting the page")]
        [Category("Agent Properties")]
        public HelpProvider HelpProvider
        {
            get { return _helpProvider; }
            set { _helpProvider = value; }
        }

        #endregion /* Properties */

        #region Helper Methods

        /// <summary>
        /// Connects this agent to all the controls in the form in an attempt to catch help.
        /// </summary>
        /// <param name="container">active control</param>
        private void ConnectToControls(ContainerControl container)
        {
            // All child controls are hooked, recursively, including those inside panels or group
            // boxes. Controls added after activation are not hooked.
            foreach (Control ctl in container.Controls)
            {
                ctl.HelpRequested += c_HelpRequested;
                ConnectToChildControls(ctl);
            }
        }

        /// <summary>
        /// Hooks every descendant of the given control.
        /// </summary>
        /// <param name="parent">control whose children are hooked</param>
        private void ConnectToChildControls(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                ctl.HelpRequested += c_HelpRequested;
                ConnectToChildControls(ctl);
            }
        }

        /// <summary>
        /// Appends the parameters to the help page as name-value pairs.
        /// </summary>
        /// <param name="helpPage">The help page to augment</param>
        /// <returns>The augmented page</returns>
        private string AugmentHelpPage(string helpPage)
        {
            //	Clean out any existing parameters added in
            helpPage = helpPage.Split('#')[0];
            foreach (string key in _parameters.Keys)
            {
                // Values must be strings; any other type in the table fails the cast.
                string val = (string) _parameters[key];
                helpPage += string.Format(Thread.CurrentThread.CurrentUICulture, "#{0}={1}", key, val);
            }
            return helpPage;
        }

        #endregion /* Helper Methods */

        #region Event Handlers
        //	Handle HelpRequested events
        private void c_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (!(sender is Control))
            {
                return;
            }

            // Only controls with a help page of their own are handled; others fall through to the
            // default help behaviour.
            if (_helpProvider != null && _helpProvider.GetHelpPage((Control) sender) != null)
            {
                string page = AugmentHelpPage(_helpProvider.GetHelpPage((Control) sender));

                //	Don't go through the event mechanism if its a Form and call the form help directly.
                //	This will allow for the full page source to be retrieved.
                if (sender is Form)
                {
                    // A Form augments its own form topic page instead of using the control page
                    // computed above.
                    _helpProvider.FormHelpTopicPage = AugmentHelpPage(_helpProvider.FormHelpTopicPage);
                    _helpProvider.ShowFormHelp();
                }
                else
                {
                    _helpProvider.ShowHelpPage(_targetForm, _helpProvider.GetHelpFile((Control) sender), page);
                }
                // Marking the event handled stops the default help from also being shown.
                hlpevent.Handled = true;
            }
        }

        #endregion
    }
}
