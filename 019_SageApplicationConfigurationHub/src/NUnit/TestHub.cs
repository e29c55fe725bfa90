/*
 * A test form that hosts a hub control and shows it only when the hub reports work to do. The
 * constructor builds one working set, subscribes to the hub's requests for setup data and for a
 * working set, then calls SetupHub and keeps the ready state it returns. The handlers answer those
 * requests with configuration file paths, a checklist task launcher, a string formatter and the
 * shared working set. ShowDialog reads the stored ready state to decide whether to open the window
 * at all.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Sage.AOF;
using Sage.HubService;
using Sage.Windows.Forms.Controls.WizardComponent;
using HubReadyType = Sage.Windows.Forms.Controls.HubControl.Hub.HubReadyType;


namespace Sage.Application.ConfigurationHub.NUnit
{
    public class TestHub : System.Windows.Forms.Form
    {
        #region Private Members

        /// <summary>
        /// Created once in the constructor and handed to every task that asks through
        /// TaskRequestedWorkingSet, so all tasks share this one instance.
        /// </summary>
        private Sage.AOF.WorkingSet _wSet = null;
        /// <summary>
        /// Holds the SetupHub result, or ConfigurationStatusLoadingError if setup threw; ShowDialog
        /// decides from this value alone.
        /// </summary>
        private HubReadyType _LaunchHub;

        private Hashtable _htIWizFinishEvents = new Hashtable();
        private Hashtable _htIWizCloseEvents = new Hashtable();

        #endregion


        #region UI Pieces

        private System.ComponentModel.IContainer components;
        private Sage.Windows.Forms.Controls.HubControl.Hub hubControl;

        #endregion


        #region Constructors and Destructor

        public TestHub()
        {
            InitializeComponent();
            _wSet = new WorkingSet();

            // Handlers are attached before SetupHub runs, so they are in place should setup raise
            // these events.
            hubControl.InitializationInformationRequested += new EventHandler<Sage.Windows.Forms.Controls.HubControl.HubInitializationEventArgs>(hubControl_InitializationInformationRequested);
            hubControl.TaskRequestedWorkingSet += new EventHandler<Sage.AOF.WorkingSetEventArgs>(hubControl_TaskRequestedWorkingSet);

            try
            {
                // A failing setup is logged and mapped to a loading error instead of leaving the
                // constructor with an exception; ShowDialog then returns Cancel.
                _LaunchHub = hubControl.SetupHub();
            }
            catch (Exception e)
            {
                Sage.Diagnostics.EventLogger.LogException(e);
                _LaunchHub = HubReadyType.ConfigurationStatusLoadingError;
            }
        }

        void hubControl_InitializationInformationRequested(object sender, Sage.Windows.Forms.Controls.HubControl.HubInitializationEventArgs e)
        {
            // If SAGE_SANDBOX is unset, GetEnvironmentVariable returns null and C# concatenation
            // treats it as empty, leaving only the fixed relative path.
            e.HubConfigurationFile = Environment.GetEnvironmentVariable("SAGE_SANDBOX") +
                    @"\Library Sets\MINOVIO\Libraries\Legacy\PSG\Core\Presentation\CommonControls\Sage.LS1.HubControl\NUnit\Test_HubTasksConfiguration.xml";
            e.HubTasksStatusStore = Sage.Configuration.LibraryManager.SharedConfigLocation + @"\CRE\ConfigurationWizard\HubUnitTest.xml";

            e.CheckListTaskLauncherReference =
                new Sage.Windows.Forms.CRE.Controls.CheckListTaskLauncher();

            e.StringFormatterReference = new Sage.Business.CRE.FormattingService();
        }

        void hubControl_TaskRequestedWorkingSet(object sender, WorkingSetEventArgs e)
        {
            e.WorkingSetReference = _wSet;
        }

        //For clients wanting to show instructions
        void hubControl_OnUpdateInstructions(object sender, Sage.Windows.Forms.Controls.HubControl.HubInstructionsEventArgs e)
        {
            e.Instruction = "These are the instructions for the hub";
        }

        #endregion


        #region Private Methods

        private void UnRegisterEvents()
        {
            hubControl.InitializationInformationRequested -= new EventHandler<Sage.Windows.Forms.Controls.HubControl.HubInitializationEventArgs>(hubControl_InitializationInformationRequested);
            hubControl.TaskRequestedWorkingSet -= new EventHandler<WorkingSetEventArgs>(hubControl_TaskRequestedWorkingSet);
        }

        #endregion


        #region Overridden Methods

        /// <summary>
        /// Declared with new, so this version runs only through a TestHub reference; a call through
        /// a plain Form reference skips the ready-state check.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            if (_LaunchHub == HubReadyType.ConfigurationisUptoDate ||
                _LaunchHub == HubReadyType.ConfigurationStatusLoadingError)
            {
                return DialogResult.Cancel;
            }
            else
            {
                return base.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Hub events are removed before the container is disposed.
                    UnRegisterEvents();
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestHub));
            this.hubControl = new Sage.Windows.Forms.Controls.HubControl.Hub();
            this.SuspendLayout();
            // 
            // hubControl
            // 
            resources.ApplyResources(this.hubControl, "hubControl");
            this.hubControl.Name = "hubControl";
            this.hubControl.OnUpdateInstructions += new System.EventHandler<Sage.Windows.Forms.Controls.HubControl.HubInstructionsEventArgs>(this.hubControl_OnUpdateInstructions);
            // 
            // TestHub
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hubControl);
            this.Name = "TestHub";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
