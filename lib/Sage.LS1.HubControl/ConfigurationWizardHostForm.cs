using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.AOF;

namespace Sage.Windows.Forms.ConfigurationWizard
{
    /// <summary>
    /// What the wizard's host hands the wizard window when it loads: the wizard's configuration
    /// file, its id and the working set.
    /// </summary>
    public class WizardInitializationEventArgs : EventArgs
    {
        public string WizardConfigurationFile { get; set; }

        public string WizardId { get; set; }

        public WorkingSet WorkingSetReference { get; set; }
    }

    /// <summary>
    /// The window of a hub task's configuration wizard: its navigation buttons raise the events
    /// the task handles; Finish, Finish Later and Cancel, when not cancelled, ask the task to
    /// close the window (<see cref="ForceParentClose"/>).
    /// </summary>
    public class ConfigurationWizardHostForm : Form
    {
        private readonly string m_wizardId;
        private bool m_closingByButton;

        public ConfigurationWizardHostForm(string wizardId)
        {
            m_wizardId = wizardId;
            Text = wizardId;
            Width = 560;
            Height = 400;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(NewButton("Cancel", (sender, e) => RaiseAndClose(CancelClicked)));
            buttons.Controls.Add(NewButton("Finish Later", (sender, e) => RaiseAndClose(FinishLaterClicked)));
            buttons.Controls.Add(NewButton("Finish", (sender, e) => RaiseAndClose(FinishClicked)));
            buttons.Controls.Add(NewButton("Next >", (sender, e) => Raise(NextClicked)));
            buttons.Controls.Add(NewButton("< Back", (sender, e) => Raise(BackClicked)));
            buttons.Controls.Add(NewButton("Help", (sender, e) => { if (HelpClicked != null) HelpClicked(this, EventArgs.Empty); }));
            Controls.Add(buttons);
        }

        public event CancelEventHandler FinishClicked;
        public event CancelEventHandler FinishLaterClicked;
        public event CancelEventHandler CancelClicked;
        public event CancelEventHandler CloseClicked;
        public event CancelEventHandler BackClicked;
        public event CancelEventHandler NextClicked;
        public event EventHandler HelpClicked;
        public event EventHandler ForceParentClose;
        public event EventHandler<WizardInitializationEventArgs> InitializationInformationRequested;

        /// <summary>The wizard's configuration file, as the host gave it.</summary>
        public string WizardConfigurationFile { get; private set; }

        /// <summary>The working set, as the host gave it.</summary>
        public WorkingSet WorkingSet { get; private set; }

        /// <summary>
        /// True when the window may close: no page holds it open.
        /// </summary>
        public bool CanClose()
        {
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            WizardInitializationEventArgs initialization = new WizardInitializationEventArgs { WizardId = m_wizardId };
            if (InitializationInformationRequested != null)
            {
                InitializationInformationRequested(this, initialization);
            }
            WizardConfigurationFile = initialization.WizardConfigurationFile;
            WorkingSet = initialization.WorkingSetReference;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!m_closingByButton)
            {
                e.Cancel = !Raise(CloseClicked);
            }
            base.OnFormClosing(e);
        }

        private static Button NewButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        /// <summary>Raises the event; false when a handler cancelled it.</summary>
        private bool Raise(CancelEventHandler handler)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (handler != null)
            {
                handler(this, args);
            }
            return !args.Cancel;
        }

        private void RaiseAndClose(CancelEventHandler handler)
        {
            if (Raise(handler))
            {
                m_closingByButton = true;
                if (ForceParentClose != null)
                {
                    ForceParentClose(this, EventArgs.Empty);
                }
            }
        }
    }
}
