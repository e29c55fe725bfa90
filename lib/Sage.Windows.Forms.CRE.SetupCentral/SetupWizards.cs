using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;

namespace Sage.Windows.Forms.CRE.SetupCentral
{
    /// <summary>
    /// Makes the setup wizards that Wizards.xml names and shows one: a wizard is the IWizard class of
    /// its entry (Assembly, Class), a control that hosts a wizard of its own (its WizardID, WorkingSet,
    /// Finish and Close, as the job-cost wizard has), or with no class the pages of its configuration
    /// file. The host's working set (the shell, the company-data connection, as the default connection) is
    /// handed to the wizard.
    /// </summary>
    public static class SetupWizards
    {
        private static readonly string[] HostValues = { "AppShell", "AccountingConnection", "ChecklistTaskLauncher" };

        /// <summary>The wizard of the id, seeded with the host's working set.</summary>
        public static IWizard Create(string wizardID, WorkingSet hostWorkingSet)
        {
            XmlElement entry = ConfigurationService.GetWizard(wizardID);
            if (entry == null)
            {
                throw new ArgumentException(string.Format("Setup has no wizard '{0}'.", wizardID));
            }
            IWizard wizard;
            if (entry.GetAttribute("Class").Length == 0)
            {
                wizard = new PagesWizard();
            }
            else
            {
                string assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, entry.GetAttribute("Assembly"));
                object created = Activator.CreateInstance(Assembly.LoadFrom(assembly).GetType(entry.GetAttribute("Class"), true));
                wizard = created as IWizard ?? new ControlWizard((Control)created);
            }
            wizard.WizardID = wizardID;
            IRequireWorkingSet requireWorkingSet = wizard as IRequireWorkingSet;
            if (requireWorkingSet != null)
            {
                requireWorkingSet.WorkingSet = hostWorkingSet;
            }
            return wizard;
        }

        /// <summary>
        /// A window that shows the wizard of the id once its preconditions hold (null when they
        /// don't); Finish marks the wizard's setup task complete, and Finish or Close closes the window.
        /// </summary>
        public static Form CreateWindow(string wizardID, WorkingSet hostWorkingSet)
        {
            IWizard wizard = Create(wizardID, hostWorkingSet);
            if (!wizard.CheckPreconditions())
            {
                return null;
            }
            Form window = new Form();
            window.Text = ConfigurationService.GetWizard(wizardID).GetAttribute("Title");
            window.ClientSize = new System.Drawing.Size(820, 640);
            Control host = wizard.HostControl;
            host.Dock = DockStyle.Fill;
            window.Controls.Add(host);
            bool ended = false;
            wizard.Finish += delegate
            {
                new ConfigurationService().SetSetupTaskState(wizard.WizardID, SetupTaskState.Completed);
                ended = true;
                window.Close();
            };
            wizard.Close += delegate
            {
                ended = true;
                window.Close();
            };
            window.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (!ended && !wizard.CanClose())
                {
                    e.Cancel = true;
                    return;
                }
                wizard.OnContentWindowClose();
            };
            return window;
        }

        internal static void Seed(WorkingSet from, WorkingSet to)
        {
            foreach (string key in HostValues)
            {
                if (from != null && from.Contains(key))
                {
                    to.SetValue(key, from.GetValue(key));
                }
            }
            // the wizard's agents (formatting, data agents) read the company through the default connection
            if (to.Contains("AccountingConnection"))
            {
                to.SetValue("DefaultConnectionKey", "AccountingConnection");
            }
        }

        /// <summary>A wizard of the pages its configuration file names.</summary>
        private sealed class PagesWizard : IWizard, IRequireWorkingSet
        {
            private PagesControl _control;

            public event WizardEvent Finish;

            public event WizardEvent Close;

            public string WizardID { get; set; }

            public WorkingSet WorkingSet { get; set; }

            public Control HostControl
            {
                get
                {
                    if (_control == null)
                    {
                        _control = new PagesControl(this);
                        Seed(WorkingSet, _control.workingSet);
                        _control.workingSet.SetValue("WizTaskID", WizardID);
                    }
                    return _control;
                }
            }

            public bool HasPreviewMode
            {
                get { return false; }
            }

            public bool PreviewMode
            {
                get { return false; }
                set { }
            }

            public bool CheckPreconditions()
            {
                return true;
            }

            public bool CanClose()
            {
                return _control == null || _control.CanClose();
            }

            public void OnContentWindowClose()
            {
                if (_control != null)
                {
                    _control.OnContentWindowClose();
                }
            }

            private sealed class PagesControl : WizardPagesControl
            {
                private readonly PagesWizard _wizard;

                public PagesControl(PagesWizard wizard)
                {
                    _wizard = wizard;
                }

                protected override void OnFinish()
                {
                    if (_wizard.Finish != null)
                    {
                        _wizard.Finish(_wizard, new WizardEventArgs(_wizard.WizardID));
                    }
                }

                protected override void OnClose()
                {
                    if (_wizard.Close != null)
                    {
                        _wizard.Close(_wizard, new WizardEventArgs(_wizard.WizardID));
                    }
                }
            }
        }

        /// <summary>
        /// A wizard that a control hosts by itself: its WizardID and WorkingSet are set, its Finish and
        /// Close (EventHandler) are heard, and its CanClose and OnContentWindowClose are asked.
        /// </summary>
        private sealed class ControlWizard : IWizard, IRequireWorkingSet
        {
            private readonly Control _control;

            public ControlWizard(Control control)
            {
                _control = control;
                _control.GetType().GetEvent("Finish").AddEventHandler(control, new EventHandler(delegate { Raise(Finish); }));
                _control.GetType().GetEvent("Close").AddEventHandler(control, new EventHandler(delegate { Raise(Close); }));
            }

            public event WizardEvent Finish;

            public event WizardEvent Close;

            public string WizardID
            {
                get { return (string)_control.GetType().GetProperty("WizardID").GetValue(_control, null); }
                set { _control.GetType().GetProperty("WizardID").SetValue(_control, value, null); }
            }

            public WorkingSet WorkingSet
            {
                get { return (WorkingSet)_control.GetType().GetProperty("WorkingSet").GetValue(_control, null); }
                set { Seed(value, WorkingSet); }
            }

            public Control HostControl
            {
                get { return _control; }
            }

            public bool HasPreviewMode
            {
                get { return false; }
            }

            public bool PreviewMode
            {
                get { return false; }
                set { }
            }

            public bool CheckPreconditions()
            {
                return true;
            }

            public bool CanClose()
            {
                return (bool)_control.GetType().GetMethod("CanClose").Invoke(_control, null);
            }

            public void OnContentWindowClose()
            {
                _control.GetType().GetMethod("OnContentWindowClose").Invoke(_control, null);
            }

            private void Raise(WizardEvent handler)
            {
                if (handler != null)
                {
                    handler(this, new WizardEventArgs(WizardID));
                }
            }
        }
    }
}
