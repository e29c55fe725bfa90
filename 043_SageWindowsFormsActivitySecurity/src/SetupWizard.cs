/*
 * Hosts a wizard whose pages share one WorkingSet keyed by strings, lets an administrator add
 * users, and saves them at the end. Callers register extra add-user pages with AddUserUIElement
 * and then call Initialize, which puts the session, an empty NewUsers list, the owner and the
 * activity description into the working set before the pages are built. Navigation links from the
 * third page on start disabled and are enabled one at a time as pages are activated, and add-user
 * pages can disable them again. Finish saves each queued user in order and raises UserSaved,
 * stopping at the first failure and keeping the wizard open. Closing raises WizardClosed with the
 * button that caused it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Globalization;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Formatting;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.Controls.WizardComponent;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.ActivitySecurity.Internal;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class SetupWizard : Form
    {
        /// <summary>
        /// Set by the Cancel and Finish handlers just before Close and read by
        /// SetupWizard_FormClosed, which then resets it to Unknown, so a close by any other means
        /// reports whatever value it holds at that time.
        /// </summary>
        private ButtonType _closingButton;

        // Place these class variables here because it is used by more than one method
        private WorkingSet _workingSet = new WorkingSet();

        // Default activity description used by the Admin Console.
        private string _activityDescription = Strings.DefaultActivityDescription;
        /// <summary>
        /// Collects the property set of each page added by AddUserUIElement, in call order.
        /// </summary>
        private System.Collections.ArrayList _customUserElements = new System.Collections.ArrayList();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Sage.Windows.Forms.Controls.WizardComponent.WizardConfigurationComponent wizardConfigurationComponent;
        private Sage.Windows.Forms.CommonLayoutControls.SimpleWizardLayoutControl simpleWizardLayoutControl;
        /// <summary>
        /// The designer adds this review page as the only initial entry, so it stays last while
        /// custom pages are inserted in front of it.
        /// </summary>
        private WizardElementProperties reviewWizardElementProperties;

        public SetupWizard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Maps Escape to the wizard component's own Cancel button, so it goes through
            // wizardConfigurationComponent_CancelClicked.
            CancelButton = wizardConfigurationComponent.FrameControls.CancelButton;
        }

        /// <summary>
        /// Adds an AddUserUIElement to the list of user interface elements used by the SetupWizard.
        /// Create an AddUserUIElement by using the AddUserUIElementExtensionData class.
        /// The SetupWizard has default user interface elements that cannot be removed.
        /// </summary>
        /// <param name="data">Use AddUserUIElementExtensionData to create a new user interface element instance, set the appropriate property values, and provide the instance as the parameter.</param>
        public void AddUserUIElement(AddUserUIElementExtensionData data)
        {
            // The ISession key is only added by Initialize, so pages must all be registered before
            // Initialize runs; a later call throws instead of adding a page that would never be
            // built.
            if (_workingSet.Contains("ISession"))
            {
                throw new System.ApplicationException(Strings.Exception_MustCallAddUserElementFirst);
            }

            // The component is given the assembly module name and the full class name of
            // AddUserUIElement rather than an instance, so every custom page is of that one class
            // and differs only in title, link text and extension data.
            WizardElementProperties workingElementProps = new WizardElementProperties();
            workingElementProps.ActiveElement = GlobalEnums.ActiveElementEnum.Customs;
            string strDllName = Assembly.GetExecutingAssembly().ManifestModule.Name;
            workingElementProps.AssemblyName = strDllName;
            workingElementProps.CodeBase = string.Empty;
            workingElementProps.ElementFullClassName = "Sage.Windows.Forms.ActivitySecurity.Internal.AddUserUIElement";
            workingElementProps.ElementTitle = data.Title;
            // The link text uses the role name after it passes through the capitalizing and
            // pluralizing helpers.
            string roleName = StringFormatHelper.InitialCaps(data.RoleName);
            roleName = StringFormatHelper.Pluralize(roleName);
            workingElementProps.LinkText = string.Format(CultureInfo.CurrentCulture, Strings.SetupWizard_CreateUser, roleName);

            workingElementProps.ElementDescription = string.Empty;

            int index = wizardConfigurationComponent.ElementPropertyCollection.Count;
            // Inserting at Count - 1 keeps the review page last; with only the review page, Count
            // is 1, so the new page goes to index 0 and the review page moves to 1, and a second
            // call places its page at 1 ahead of review at 2.
            wizardConfigurationComponent.ElementPropertyCollection.Insert(index - 1, workingElementProps);

            // The extension data is appended in the same order as the pages, so the Nth custom
            // page corresponds to the Nth list entry.
            AddUserData(data);
            _customUserElements.Add(workingElementProps);
        }
        
        /// <summary>
        /// Gets or sets the security activity description. This will normally be a value coming from the Admin Console.
        /// </summary>
        public string ActivityDescription
        {
            get { return _activityDescription; }
            set { _activityDescription = value; }
        }

        /// <summary>
        /// Occurs when a user is saved.
        /// </summary>
        /// <remarks>This event is called after the wizard is completed</remarks>
        public event EventHandler<UserEventHandlerArgs> UserSaved;
        
        #region Initialize

        /// <summary>
        /// Must be called once after every AddUserUIElement call and before the form is shown,
        /// since elements are built here from the working set.
        /// </summary>
        public void Initialize(IWin32Window owner)
        {
            ISession session = SessionHelper.RetrieveSession();
            _workingSet.AddValue("ISession", session);
            // Starts empty; pages fill it with UserServices objects and the Finish handler saves
            // them.
            _workingSet.AddValue("NewUsers", new System.Collections.ArrayList());
            if (owner != null)
            {
                _workingSet.AddValue("Owner", owner);
            }
            _workingSet.AddValue("ActivityDescription", _activityDescription);
            
            // Must still allow designer to load this form...
            bool designMode = (Assembly.GetEntryAssembly() == null && System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv");
            // In the designer the elements are not built, so the form can still load there.
            if (designMode == false)
            {
                // The working set is assigned before InitializeElements so the pages can read the
                // session and lists while they are created.
                wizardConfigurationComponent.WorkingSetAsObjectReference = _workingSet;
                wizardConfigurationComponent.InitializeElements();
                

                List<WizardElementProperties> workingElementPropertiesCollection = wizardConfigurationComponent.ElementPropertyCollection;
                // Starting at 2 leaves the first two links usable; with three custom pages plus
                // review (Count 4), the links at indices 2 and 3 begin disabled until
                // EnableNextLink reaches them.
                for (int i = 2; i < workingElementPropertiesCollection.Count; i++)
                {
                    workingElementPropertiesCollection[i].NavigationLinkObject.LinkEnabled = false;
                    AddUserUIElement addUserElement = workingElementPropertiesCollection[i].ElementObject() as AddUserUIElement;
                    if (addUserElement != null)
                    {
                        // Lets an add-user page lock every link after the current page again when
                        // its input changes.
                        addUserElement.DeactivateNextLink += new EventHandler(addUserElement_DeactivateNextLink);
                    }
                }
            }
        }
        
        #endregion

        public event EventHandler<WizardClosedEventArgs> WizardClosed;
        
        #region == wizard Event Sub ==

        private void wizardConfigurationComponent_CancelClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _closingButton = ButtonType.Cancel;
            Close();
        }

        private void wizardConfigurationComponent_FinishClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool allSuccessfulSave = true;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Both keys exist only after Initialize, so a Finish before that saves nothing and
                // closes with OK.
                if (_workingSet.Contains("NewUsers") && _workingSet.Contains("ISession")==true)
                {
                    foreach (UserServices user in _workingSet.GetValue("NewUsers") as ArrayList)
                    {
                        try
                        {
                            // Users are saved in list order, and UserSaved is raised for a user
                            // only after its own save returns.
                            user.SaveUser();

                            if (UserSaved != null)
                            {
                                UserSaved(this, new UserEventHandlerArgs(user));
                            }
                        }
                        catch (Sage.Data.AOF.RowColumnException dae)
                        {
                            allSuccessfulSave = false;
                            // Only row or column errors of the Message type are shown and traced;
                            // other types only end the loop and keep the wizard open.
                            if (dae.TypeOfMessage == Sage.Data.AOF.RowColumnException.MessageType.Message)
                            {
                                string message = string.Format(CultureInfo.CurrentCulture, Strings.SetupWizard_CannotSaveUser, user.CachedUserClass.Description, dae.Message);
                                MessageBoxHelper.Show(this, message, Strings.SetupWizard, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                InfoTrace.WriteLine(this, message);
                            }

                            // Stops at the first failure, so later users stay unsaved while those
                            // saved earlier stay saved.
                            break;
                        }
                        catch (Exception error)
                        {
                            allSuccessfulSave = false;
                            // When the report handler does not deal with the error, it is traced
                            // with the user name and rethrown; the finally block still restores
                            // the cursor.
                            if (ReportErrorExceptionHandler.HandleException(error, Constants.DataAccessExceptionHandler, Strings.SetupWizard, new ReportError(TaskMessageBox.ReportError)) == false)
                            {
                                string errorDescription = string.Format(CultureInfo.CurrentCulture, Strings.Trace_FailedToSaveUser, user.CachedUserClass.UserName);
                                ErrorTrace.WriteLine(this, errorDescription + " " + error.Message);
                                throw;
                            }

                            break;
                        }
                    }
                }

                if (allSuccessfulSave == true)
                {
                    _closingButton = ButtonType.Finish;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // Cancelling the event tells the wizard component that Finish did not
                    // complete, and the form is not closed.
                    e.Cancel = true;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void wizardConfigurationComponent_UpdateCommandButtonsDisplay(object sender, WizardButtonDisplayEventArgs e)
        {
            e.ShowBack = true;
            e.ShowNext = true;
            e.ShowFinish = true;
            e.ShowCancel = true;
            // Every button but Finish Later is shown on every page, so which one is enabled
            // decides the Enter key target chosen below.
            e.ShowFinishLater = false;

            SetDefaultButton();
        }

        private void SetupWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WizardClosed != null)
            {
                WizardClosed(sender, new WizardClosedEventArgs(e.CloseReason, _closingButton));
            }

            // Reset after the event so a later close does not report a stale button.
            _closingButton = ButtonType.Unknown;
        }

        private void wizardConfigurationComponent_ElementActivated(int nElementIndex)
        {
            EnableNextLink(nElementIndex);
        }

        /// <summary>
        /// Enables only the link just after the activated page; activating index 1 enables link 2,
        /// and activating the last page changes nothing.
        /// </summary>
        private void EnableNextLink(int nElementIndex)
        {
            int nextElementIndex = nElementIndex + 1;
            if (nextElementIndex < wizardConfigurationComponent.ElementPropertyCollection.Count)
            {
                wizardConfigurationComponent.ElementPropertyCollection[nextElementIndex].NavigationLinkObject.LinkEnabled = true;
            }
        }

        private void addUserElement_DeactivateNextLink(object sender, EventArgs e)
        {
            // Disables every link after the current page; with current index 1 and Count 4, links
            // 2 and 3 are disabled and must be earned again by activating pages in order.
            for (int i = wizardConfigurationComponent.CurrentElementIndex + 1; i < wizardConfigurationComponent.ElementPropertyCollection.Count; i++)
            {
                wizardConfigurationComponent.ElementPropertyCollection[i].NavigationLinkObject.LinkEnabled = false;
            }
        }

        #endregion

        // adds the extension data to the list kept in the WorkingSet
        private void AddUserData(AddUserUIElementExtensionData adminExtensionData)
        {
            System.Collections.ArrayList alAdmins;

            // standard UI does not use this key
            // UserExtensions use the key value
            if (_workingSet.Contains("AddUserUIElementExtensionData"))
            {
                alAdmins = _workingSet.GetValue("AddUserUIElementExtensionData") as System.Collections.ArrayList;
            }
            else
            {
                alAdmins = new System.Collections.ArrayList();
                _workingSet.AddValue("AddUserUIElementExtensionData", alAdmins);
            }

            alAdmins.Add(adminExtensionData);
        }

        /// <summary>
        /// Picks the Enter key button by priority Finish, then Next, then Back, using whether each
        /// container is enabled; if none is enabled, AcceptButton keeps its previous value.
        /// </summary>
        private void SetDefaultButton()
        {
            if (wizardConfigurationComponent.FrameControls.FinishButtonContainer.Enabled == true)
            {
                AcceptButton = wizardConfigurationComponent.FrameControls.FinishButton;
            }
            else if (wizardConfigurationComponent.FrameControls.NextButtonContainer.Enabled == true)
            {
                AcceptButton = wizardConfigurationComponent.FrameControls.NextButton;
            }
            else if (wizardConfigurationComponent.FrameControls.BackButtonContainer.Enabled == true)
            {
                AcceptButton = wizardConfigurationComponent.FrameControls.BackButton;
            }
        }

        #region == Dispose ==
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing" type="bool">
        /// 	<para>
        /// 	    A <see cref="bool"/> value.
        /// 	</para>
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion == Dispose ==
        
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardConfigurationComponent = new Sage.Windows.Forms.Controls.WizardComponent.WizardConfigurationComponent(this.components);
            this.reviewWizardElementProperties = new Sage.Windows.Forms.Controls.WizardComponent.WizardElementProperties();
            this.simpleWizardLayoutControl = new Sage.Windows.Forms.CommonLayoutControls.SimpleWizardLayoutControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardConfigurationComponent)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardConfigurationComponent
            // 
            this.wizardConfigurationComponent.AlwaysShowFirstPage = true;
            this.wizardConfigurationComponent.ApplicationTitle = "";
            this.wizardConfigurationComponent.CurrentElementIndex = 0;
            this.wizardConfigurationComponent.DelayInitialization = true;
            this.wizardConfigurationComponent.ElementPropertyCollection.Add(this.reviewWizardElementProperties);
            this.wizardConfigurationComponent.ImageforLayoutImage = null;
            this.wizardConfigurationComponent.PreviewMode = false;
            this.wizardConfigurationComponent.WizardCompleted = false;
            this.wizardConfigurationComponent.WizardHost = this.simpleWizardLayoutControl;
            this.wizardConfigurationComponent.WorkingSetAsObjectReference = null;
            this.wizardConfigurationComponent.UpdateCommandButtonsDisplay += new System.EventHandler<Sage.Windows.Forms.Controls.WizardComponent.WizardButtonDisplayEventArgs>(this.wizardConfigurationComponent_UpdateCommandButtonsDisplay);
            this.wizardConfigurationComponent.FinishClicked += new Sage.Windows.Forms.Controls.WizardComponent.FrameControlsCancelEventHandler(this.wizardConfigurationComponent_FinishClicked);
            this.wizardConfigurationComponent.ElementActivated += new Sage.Windows.Forms.Controls.WizardComponent.ElementActivatedEventHandler(this.wizardConfigurationComponent_ElementActivated);
            this.wizardConfigurationComponent.CancelClicked += new Sage.Windows.Forms.Controls.WizardComponent.FrameControlsCancelEventHandler(this.wizardConfigurationComponent_CancelClicked);
            // 
            // reviewWizardElementProperties
            // 
            this.reviewWizardElementProperties.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Customs;
            this.reviewWizardElementProperties.AssemblyName = "Sage.LS1.ActivitySecurity.WinForms.dll";
            this.reviewWizardElementProperties.CodeBase = "";
            this.reviewWizardElementProperties.ElementDescription = "";
            this.reviewWizardElementProperties.ElementFullClassName = "Sage.Windows.Forms.ActivitySecurity.Internal.ReviewUIElement";
            this.reviewWizardElementProperties.ElementTitle = "Review Security Settings";
            this.reviewWizardElementProperties.LinkText = "Review Security Settings";
            this.reviewWizardElementProperties.ParentLinkText = "Review Security Settings";
            this.reviewWizardElementProperties.SubLevelElement = false;
            // 
            // simpleWizardLayoutControl
            // 
            this.simpleWizardLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleWizardLayoutControl.HeaderAreaControl = null;
            this.simpleWizardLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.simpleWizardLayoutControl.Name = "simpleWizardLayoutControl";
            this.simpleWizardLayoutControl.NavigationBarWidth = 245;
            this.simpleWizardLayoutControl.ShowApplicationHeaderBar = false;
            this.simpleWizardLayoutControl.ShowContentDescriptionArea = true;
            this.simpleWizardLayoutControl.ShowFrameControlArea = true;
            this.simpleWizardLayoutControl.ShowImageArea = false;
            this.simpleWizardLayoutControl.ShowNavigationBar = true;
            this.simpleWizardLayoutControl.ShowNavigationImageArea = true;
            this.simpleWizardLayoutControl.ShowStatusBarArea = false;
            this.simpleWizardLayoutControl.Size = new System.Drawing.Size(742, 516);
            this.simpleWizardLayoutControl.TabIndex = 0;
            // 
            // SetupWizard
            // 
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Controls.Add(this.simpleWizardLayoutControl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(750, 550);
            this.Name = "SetupWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Set Up Security";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetupWizard_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.wizardConfigurationComponent)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
