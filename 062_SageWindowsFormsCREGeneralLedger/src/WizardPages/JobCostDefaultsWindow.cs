/*
 * A wizard page for job cost general ledger default accounts: four account combo boxes are bound
 * through an agent control extender to a data table held in the working set passed to the
 * constructor. The host drives it through IElement. OneTimeInitialization marks the default cost
 * combo as required. OneTimePreActivate first checks whether AR is installed, hiding the revenue,
 * AR and retainage panel when it is, then binds the data. Deactivate saves the table with the
 * update command, and FinalDeactivate fails while the default cost column is blank.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Data.CRE;
using Sage.Windows.Forms.AOF.MINOVIO;


using Sage.ELNETIA.JobCost.Public;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	/// <summary>
	/// Summary description for JobCostDefaultsWindow.
	/// </summary>
	public partial class JobCostDefaultsWindow : System.Windows.Forms.UserControl, Sage.Windows.Forms.IElement
	{
		/// <summary>
		/// Cached page description; Description fills it from the TextService on first read.
		/// </summary>
		private string _sDescription;
		private object _oWorkingSetReference;
		private bool _bIsDirty;
		/// <summary>
		/// Stored only for the host; nothing in this class reads it.
		/// </summary>
		private bool _bWasActivatedOnce;

		#region Private Variable Declarations

		private System.Windows.Forms.Label RetainageAccountLabel;
		private System.Windows.Forms.Label ARAccountLabel;
		private System.Windows.Forms.Label RevenueAccountLabel;
		private System.Windows.Forms.Label DefaultCostAccountLabel;

		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 DefaultCostAccountComboBoxExt1;
		private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent GLAccountComboDropGridAgent;
		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 RevenueAccountComboBoxExt1;
		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 ARAccountComboBoxExt1;
		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 RetainageAccountComboBoxExt1;
		private Sage.Windows.Forms.AOF.AgentControlExtender JCDefaultsAgentControlExtender;
		private System.Windows.Forms.Panel JCOnlyPanel;
		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl JobCostDefaultsOnScreenTextControl;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent JCDefaultsControlInitializationAgent;
		private Sage.Business.CRE.FormattingAgent JCDefaultsFormattingAgent;
		private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion JCDefaultsFormValidationManagerAgent;

		#endregion

		/// <summary>
		/// Every helper casts the stored object to WorkingSet, so it must be a WorkingSet or null.
		/// </summary>
		public JobCostDefaultsWindow(object oWorkingSet)
		{
			// Set the working set object
			this.WorkingSetReferenceAsObject = oWorkingSet;
			
			// Initialize the component
			InitializeComponent();

			// Set the on-screen text control for the image
			this.JobCostDefaultsOnScreenTextControl.SetLeftImage(DataEntryTipType.Information);
		}
		
		#region IElement Methods

        public string Description
        {
            get
            {
                // A null or empty cache is looked up again, so a missing TextService leaves
                // Description null and the next read retries.
                if (_sDescription == null || _sDescription.Length == 0)
                {
                    WorkingSet ws = (WorkingSet)this.WorkingSetReferenceAsObject;

                    if ((ws != null) && ws.Contains("TextService"))
                    {
                        Sage.Business.CRE.TextService txtService = (Sage.Business.CRE.TextService)ws.GetValue("TextService");

                        if (txtService != null)
                            _sDescription = txtService.GetText("//JobCostDefaultsPage//PageDescription");
                    }
                }

                return _sDescription;
            }
            set
            {
                _sDescription = value;
            }
        }
        public bool IsDisplayElement
        { 
            get
            {
                return true;
            }
        }
        public bool WasActivatedOnce
        {
            get
            {
                return _bWasActivatedOnce;
            }
            set
            {
                _bWasActivatedOnce = value;
            }
        }
        /// <summary>
        /// Saves the page on every exit, whatever the direction, and never blocks leaving; the
        /// required-field check happens only in FinalDeactivate.
        /// </summary>
        public bool Deactivate(Sage.Windows.Forms.ElementDeactivationDirection eDirection)
        {
            PersistPage();

            this.Dock = DockStyle.None;
            this.Visible = false;
            return true;
        }
        /// <summary>
        /// Only shows the page; binding is done once, in OneTimePreActivate.
        /// </summary>
        public bool Activate()
        {
            this.Visible = true;
            return true;
        }

        public object WorkingSetReferenceAsObject
        {
            get
            {
                return _oWorkingSetReference;
            }
            set
            {
                _oWorkingSetReference = value;
            }
        }

        public bool OneTimeInitialization()
        {
            SetRequiredFields();

            return true;
        }
        public bool OneTimePreActivate()
        {
            PreparePage();

            BindControls();

            return true;
        }
        public bool FinalDeactivate()
        {
            return VerifyRequiredFields();
        }

        public bool IsDirty
        {
            get
            {
                return _bIsDirty;
            }
            set
            {
                _bIsDirty = value;
            }
        }
		#endregion

		#region Private Helper Methods

		/// <summary>
		/// Sets the tip text, decides panel visibility from the AR install check, and activates the
		/// validation manager. It returns early with a null working set, so the panel keeps its
		/// designer visibility.
		/// </summary>
		private void PreparePage()
		{
			// Determine whether AR is installed, and then change the nature of the form accordingly.
			bool bARInstalled = false;

			WorkingSet ws = (WorkingSet)this.WorkingSetReferenceAsObject;

			if (ws == null)
				return;

			if (ws.Contains("TextService"))
			{
				Sage.Business.CRE.TextService txtService = (Sage.Business.CRE.TextService)ws.GetValue("TextService");

				if ((txtService != null) && (JobCostDefaultsOnScreenTextControl != null))
				{
					JobCostDefaultsOnScreenTextControl.StaticTextSource = txtService.GetText("//JobCostDefaultsPage//Tip");
				}
			}

			if (ws.Contains("ServiceProxy"))
			{
				ServiceProxy proxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (proxy != null)
				{
					Hashtable htParameters = new Hashtable();
					htParameters.Add("@abbr", "AR");

					string[] args = new string[] { "ApplicationInstalled" };

					// The result hashtable is keyed by the requested output name. A value of 1
					// means installed; Convert.ToInt16 turns a missing (null) entry into 0, which
					// counts as not installed.
					Hashtable htResults = proxy.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", htParameters, args);

					bARInstalled = (1 == Convert.ToInt16(htResults[args[0]]));
				}
			}

			// Without a ServiceProxy bARInstalled stays false, so the JC-only panel stays visible.
			this.JCOnlyPanel.Visible = !bARInstalled;

			if (JCDefaultsFormValidationManagerAgent != null)
			{
				// The extender is put into the working set under the key named by the agent's
				// ControlExtender property before Activate receives that working set.
				ws.SetValue(JCDefaultsFormValidationManagerAgent.ControlExtender, JCDefaultsAgentControlExtender);
				JCDefaultsFormValidationManagerAgent.ParentContainer = this;
				JCDefaultsFormValidationManagerAgent.Activate(ws);
			}
		}

		private void SetRequiredFields()
		{
			// A new extender is created on each call. Only the default cost combo is marked
			// required; the panel's three accounts are optional.
			RequiredControlEntryExtender requiredEls = new RequiredControlEntryExtender();
			requiredEls.SetRequired(DefaultCostAccountComboBoxExt1, true);
			requiredEls.SetHostControl(this);

			WorkingSet ws = (WorkingSet)this.WorkingSetReferenceAsObject;

			if ((ws != null) && ws.Contains("SuperTargetCollection"))
			{
				// Shares the working set's SuperTargetCollection with the required-field extender
				// when one is present.
				requiredEls.SuperTargetControls = (ICollection)ws.GetValue("SuperTargetCollection");
			}
		}

		private void BindControls()
		{
			WorkingSet workingSetReference = (WorkingSet)this.WorkingSetReferenceAsObject;

			// With no GL master the page is left unbound and none of the agents below are
			// activated.
			if ((workingSetReference == null) || !SharedPageHelpers.GLMExists(workingSetReference))
				return;

			if (GLAccountComboDropGridAgent != null)
			{
				// The data providers are set up before the combo agent activates, because the
				// combos name GLFullAccountComboDropGridDataProvider as their provider.
				SharedPageHelpers.InitializeDataProviders(workingSetReference, false);
				GLAccountComboDropGridAgent.Activate(workingSetReference);
			}

			DataTable dataTable = SharedPageHelpers.RetrieveDataTable(
				workingSetReference,
				JCServiceConstants.DataSetName,
				_sbJCGLRetrievalCommand,
				JCServiceConstants.JCGLAccounts_TableName);

			if (dataTable != null)
			{
				// If retrieval returns null, the controls get no table and formatting is skipped,
				// but the initialization agent below still runs.
				JCDefaultsAgentControlExtender.UseDataTable(dataTable);

				if (JCDefaultsFormattingAgent != null)
				{
					// The formatting agent finds the table in the working set under its
					// DataTableWorkingSetName, "JCDefaultsDataTable".
					workingSetReference.SetValue(JCDefaultsFormattingAgent.DataTableWorkingSetName, dataTable);
					JCDefaultsFormattingAgent.Activate(workingSetReference);
				}
			}
			
			if (this.JCDefaultsControlInitializationAgent != null)
			{
				// The control collection and extender are stored under the key names held in the
				// agent's own properties.
				workingSetReference.SetValue(JCDefaultsControlInitializationAgent.ControlContainer, this.Controls);
				workingSetReference.SetValue(JCDefaultsControlInitializationAgent.ControlExtender, this.JCDefaultsAgentControlExtender);
				JCDefaultsControlInitializationAgent.Activate(workingSetReference);
			}
		}

		private void PersistPage()
		{
			// Sends the JC GL accounts table back through the update command, using the same data
			// set and table names that BindControls retrieves.
			SharedPageHelpers.PersistDataTable(
				(WorkingSet)this.WorkingSetReferenceAsObject,
				JCServiceConstants.DataSetName,
				_sbJCGLUpdateCommand,
				JCServiceConstants.JCGLAccounts_TableName);
		}

		private bool VerifyRequiredFields()
		{
			DataTable dataTable = SharedPageHelpers.RetrieveDataTable(
				(WorkingSet)this.WorkingSetReferenceAsObject,
				JCServiceConstants.DataSetName,
				_sbJCGLRetrievalCommand,
				JCServiceConstants.JCGLAccounts_TableName);

			// The combo's mapping name ("CDCSTAC") gives the column to check. A blank value
			// returns false, so the final deactivation fails until a default cost account is
			// chosen.
			return !SharedPageHelpers.DataTableColumnBlank(dataTable, this.JCDefaultsAgentControlExtender.GetMappingName(this.DefaultCostAccountComboBoxExt1));
		}

		#endregion
	}
}
