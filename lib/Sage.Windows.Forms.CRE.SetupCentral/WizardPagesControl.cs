using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.Controls.WizardComponent;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.SetupCentral
{
    /// <summary>
    /// The control of a setup wizard made of the pages its configuration file names
    /// (<c>&lt;Pages&gt;&lt;Page Assembly=".." Class=".." Title=".." Link=".."/&gt;...</c>; a page that names
    /// Applications is shown only when one of them is installed). Once it has a
    /// parent it fills its working set for the pages (the wizard's texts, setup's configuration, the
    /// service proxy, the company's formatting, whether the applications the configuration lists are
    /// installed) and runs the pages; the wizard's id is the working set's "WizTaskID".
    /// Finish (after every shown page has ended), Finish Later and Cancel are handed to
    /// <see cref="OnFinish"/> and <see cref="OnClose"/>.
    /// </summary>
    public class WizardPagesControl : UserControl
    {
        private readonly WorkingSet _workingSet = new WorkingSet();
        private readonly WizardConfigurationComponent _component;
        private readonly FrameLayoutControl _frame = new FrameLayoutControl();
        private bool _initialized;

        public WizardPagesControl()
        {
            _component = new WizardConfigurationComponent(new Container());
            _component.DelayInitialization = true;
            _component.WizardHost = _frame;
            _component.FinishClicked += delegate(object sender, CancelEventArgs e)
            {
                if (_component.ProcessFinalDeactivations())
                {
                    OnFinish();
                }
                else
                {
                    e.Cancel = true;
                }
            };
            _component.FinishLaterClicked += delegate { OnClose(); };
            _component.CloseClicked += delegate { OnClose(); };
            _frame.Dock = DockStyle.Fill;
            _frame.ShowApplicationHeaderBar = true;
            Controls.Add(_frame);
            Size = new System.Drawing.Size(800, 600);
            ParentChanged += delegate
            {
                if (Parent != null && !_initialized)
                {
                    _initialized = true;
                    InitializeWizard();
                }
            };
        }

        /// <summary>The working set of the wizard's pages.</summary>
        public WorkingSet workingSet
        {
            get { return _workingSet; }
        }

        public bool CanClose()
        {
            return _component.CanClose();
        }

        public void OnContentWindowClose()
        {
            _component.OnContentWindowClose();
        }

        protected virtual void OnFinish()
        {
        }

        protected virtual void OnClose()
        {
        }

        private void InitializeWizard()
        {
            string wizardID = (string)_workingSet.GetValue("WizTaskID");
            ConfigurationService configuration = new ConfigurationService();
            string configFile = configuration.GetConfigFilePath(wizardID);
            _workingSet.SetValue("PreviewMode", false);
            _workingSet.SetValue("TextService", new TextService(configFile));
            _workingSet.SetValue("ConfigurationService", configuration);
            _workingSet.SetValue("ServiceProxy", new ServiceProxy(SharedStaticHelpers.GetAccountingConnection(_workingSet)));
            // the pages' agents (formatting, control initialization) read the company through the default connection
            _workingSet.SetValue("AccountingConnection", SharedStaticHelpers.GetAccountingConnection(_workingSet));
            _workingSet.SetValue("DefaultConnectionKey", "AccountingConnection");
            FormattingService formatter = new FormattingService(SharedStaticHelpers.GetAccountingConnection(_workingSet));
            _workingSet.SetValue(Sage.AOF.Constants.StringFormatter, formatter);
            _workingSet.SetValue("SuperTargetCollection", _component.FrameControls.CancelButtonContainer.Controls);

            XmlDocument document = new XmlDocument();
            document.Load(configFile);
            XmlElement pages = (XmlElement)document.SelectSingleNode("//Pages");
            _component.ApplicationTitle = pages.GetAttribute("Title");
            foreach (string application in pages.GetAttribute("Applications").Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                _workingSet.SetValue(application + "Installed", SharedStaticHelpers.ApplicationInstalled(_workingSet, application));
            }
            foreach (XmlElement page in pages.SelectNodes("Page"))
            {
                if (!Applies(page))
                {
                    continue;
                }
                WizardElementProperties element = new WizardElementProperties();
                element.ActiveElement = GlobalEnums.ActiveElementEnum.Active;
                element.AssemblyName = page.GetAttribute("Assembly");
                element.ElementFullClassName = page.GetAttribute("Class");
                element.ElementTitle = page.GetAttribute("Title");
                element.LinkText = page.GetAttribute("Link");
                _component.ElementPropertyCollection.Add(element);
            }
            _component.SetCustomTokenReplacer(formatter);
            _component.WorkingSetAsObjectReference = _workingSet;
            _component.InitializeElements();
        }

        /// <summary>
        /// Whether the page is shown: a page that names applications (Applications="AR JC") is shown
        /// only when one of them is installed in the company.
        /// </summary>
        private bool Applies(XmlElement page)
        {
            string[] applications = page.GetAttribute("Applications").Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string application in applications)
            {
                if (SharedStaticHelpers.ApplicationInstalled(_workingSet, application))
                {
                    return true;
                }
            }
            return applications.Length == 0;
        }
    }
}
