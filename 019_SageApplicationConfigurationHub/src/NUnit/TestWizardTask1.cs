/*
 * A hub task that creates a configuration wizard window on first use, shows it modally and reports
 * the task's status back to the hub. PreInvokeTask creates the window, keyed by the task id, only
 * once, sets it as the task control and attaches the wizard's button handlers. Those handlers turn
 * wizard buttons into hub updates: Finish reports Completed, and Cancel, Close and Finish Later
 * report Incomplete. When the wizard asks for its setup data, the task supplies the config file
 * path, the task id and the working set from the base class. Dispose detaches the handlers and
 * releases the window.
 */
using System;
using Sage.HubService;
using Sage.Constants;
using Sage.Windows.Forms.Controls.WizardComponent;
using Sage.Windows.Forms.Controls.HubControl;
using Sage.Windows.Forms.ConfigurationWizard;

namespace Sage.Application.ConfigurationHub.NUnit
{
    public class TestWizardTask1 : WizardTasksBase
    {
        #region Private Members

        /// <summary>
        /// Null until the first PreInvokeTask, then reused on later runs; Dispose sets it back to
        /// null.
        /// </summary>
        private ConfigurationWizardHostForm _WizForm;

        #endregion

        #region Constructor

        public TestWizardTask1()
        { }

        #endregion Constructor

        #region Overrides

        protected override bool PreconditionChecks()
        {
            return base.PreconditionChecks();
        }

        /// <summary>
        /// PreInvokeTask is called here so the form exists before ShowDialog; the result is true
        /// however the dialog was closed.
        /// </summary>
        protected override bool OnInvokeTask()
        {
            PreInvokeTask();

            _WizForm.ShowDialog();

            return true;
        }

        protected override void PreInvokeTask()
        {
            base.PreInvokeTask();

            // The null check makes creation and handler registration happen once, so a second run
            // does not add the handlers twice.
            if (_WizForm == null)
            {
                _WizForm = new ConfigurationWizardHostForm(base.TaskProperties.TaskId);

                base.TaskControl = _WizForm;

                //followed by registering all the events
                RegisterEvents();
            }
        }

        protected override bool DetermineTaskDisplay()
        {
            return base.DetermineTaskDisplay();
        }

        /// <summary>
        /// While the wizard exists, its own CanClose decides; before the first run the base rule
        /// applies.
        /// </summary>
        protected override bool OnCanClose()
        {
            if (_WizForm != null)
            {
                return _WizForm.CanClose();
            }

            return base.OnCanClose();
        }

        protected override void Dispose(bool bDisposing)
        {
            // Handlers are detached before the form is disposed, and clearing the field lets a
            // later PreInvokeTask build a fresh form.
            if (bDisposing && _WizForm != null)
            {
                UnRegisterEvents();

                _WizForm.Dispose();
                _WizForm = null;
            }

            base.Dispose(bDisposing);
        }

        #endregion Overrides

        #region Private Methods


        #region Events Registeration

        private void RegisterEvents()
        {
            _WizForm.FinishClicked += new System.ComponentModel.CancelEventHandler(_WizForm_FinishClicked);
            _WizForm.FinishLaterClicked += new System.ComponentModel.CancelEventHandler(_WizForm_FinishLaterClicked);
            _WizForm.CancelClicked += new System.ComponentModel.CancelEventHandler(_WizForm_CancelClicked);
            _WizForm.CloseClicked += new System.ComponentModel.CancelEventHandler(_WizForm_CloseClicked);
            _WizForm.HelpClicked += new EventHandler(_WizForm_HelpClicked);
            _WizForm.BackClicked += new System.ComponentModel.CancelEventHandler(_WizForm_BackClicked);
            _WizForm.NextClicked += new System.ComponentModel.CancelEventHandler(_WizForm_NextClicked);
            // ForceParentClose goes to CloseWizard, which closes the wizard form.
            _WizForm.ForceParentClose += new EventHandler(CloseWizard);
            _WizForm.InitializationInformationRequested += new EventHandler<WizardInitializationEventArgs>(_WizForm_InitializationInformationRequested);
        }

        private void UnRegisterEvents()
        {
            _WizForm.FinishClicked -= new System.ComponentModel.CancelEventHandler(_WizForm_FinishClicked);
            _WizForm.FinishLaterClicked -= new System.ComponentModel.CancelEventHandler(_WizForm_FinishLaterClicked);
            _WizForm.CancelClicked -= new System.ComponentModel.CancelEventHandler(_WizForm_CancelClicked);
            _WizForm.CloseClicked -= new System.ComponentModel.CancelEventHandler(_WizForm_CloseClicked);
            _WizForm.HelpClicked -= new EventHandler(_WizForm_HelpClicked);
            _WizForm.BackClicked -= new System.ComponentModel.CancelEventHandler(_WizForm_BackClicked);
            _WizForm.NextClicked -= new System.ComponentModel.CancelEventHandler(_WizForm_NextClicked);
            _WizForm.InitializationInformationRequested -= new EventHandler<WizardInitializationEventArgs>(_WizForm_InitializationInformationRequested);
        }

        #endregion

        #region Wizard Event Handlers

        /// <summary>
        /// Next, Back and Help handlers leave e.Cancel unchanged, so these steps go ahead as the
        /// wizard defines them.
        /// </summary>
        void _WizForm_NextClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {}

        void _WizForm_BackClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {}

        void _WizForm_HelpClicked(object sender, EventArgs e)
        {}

        /// <summary>
        /// Close, Cancel and Finish Later all report Incomplete; none of them sets e.Cancel, so the
        /// wizard still closes.
        /// </summary>
        void _WizForm_CloseClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FireUpdateTasksStatus(sender, new TaskStatusEventArgs(this.TaskProperties.TaskId, HubTaskState.Incomplete));
        }

        void _WizForm_CancelClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
           FireUpdateTasksStatus(sender, new TaskStatusEventArgs(this.TaskProperties.TaskId, HubTaskState.Incomplete));
        }

        void _WizForm_FinishLaterClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FireUpdateTasksStatus(sender, new TaskStatusEventArgs(this.TaskProperties.TaskId, HubTaskState.Incomplete));
        }

        void _WizForm_FinishClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Finish is the only button that reports the task as Completed.
            FireUpdateTasksStatus(sender, new TaskStatusEventArgs(this.TaskProperties.TaskId, HubTaskState.Completed));
        }

        private void CloseWizard(object sender, EventArgs e)
        {
            _WizForm.Close();
        }

        void _WizForm_InitializationInformationRequested(object sender, WizardInitializationEventArgs e)
        {
            // Example: SharedConfigLocation "C:\Cfg" and TaskConfigFile "W1.xml" give
            // "C:\Cfg\CRE\ConfigurationWizard\W1.xml"; a rooted TaskConfigFile would replace the
            // whole path, as Path.Combine returns it alone.
            e.WizardConfigurationFile = System.IO.Path.Combine(System.IO.Path.Combine(Sage.Configuration.LibraryManager.SharedConfigLocation, @"CRE\ConfigurationWizard\"), TaskProperties.TaskConfigFile);
            e.WizardId = TaskProperties.TaskId;
            // Passes on the working set the base class holds for this task.
            e.WorkingSetReference = base.WorkingSet;
        }

        #endregion

        #endregion Private Methods
    }
}
