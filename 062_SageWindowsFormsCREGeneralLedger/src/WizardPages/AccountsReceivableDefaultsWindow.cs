/*
 * Lets the user choose the default general ledger accounts for accounts receivable, with each
 * combo box bound through the control extender to a column of an "ARGLAccounts" data table fetched
 * from the working set. The IElement members drive it: OneTimeInitialization marks the required
 * combos, OneTimePreActivate activates the validation manager and then binds data, Activate shows
 * the panel for the company's accounting method, Deactivate saves the table and hides the page,
 * and FinalDeactivate checks the required columns. Every helper casts the same working set
 * reference from the constructor, and agents find shared objects in it by key name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.Formatting;
using Sage.Windows.Forms;
using Sage.Windows.Forms.Controls;

using Sage.Business.CRE;
using Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
    /// <summary>
    /// Summary description for AccountsReceivableDefaultsWindow.
    /// </summary>
    public partial class AccountsReceivableDefaultsWindow : UserControl, IElement
    {
        /// <summary>
        /// Caches the page description; a null or empty value makes the getter try the text service
        /// again.
        /// </summary>
        private string _sDescription;
        private object _oWorkingSetReference;
        private bool _bIsDirty;
        private bool _bWasActivatedOnce;
        /// <summary>
        /// These command names are passed to SharedPageHelpers together with "ARData" and
        /// "ARGLAccounts" to load and save the same table.
        /// </summary>
        private string _sbARGLRetrievalCommand = "AR_Entity_Commands:GetARGLAccounts";
        private string _sbARGLUpdateCommand = "AR_Entity_Commands:UpdateARGLAccounts";

        /// <summary>
        /// The working set is stored before the controls are built; if it is null, PreparePage and
        /// BindControls return early.
        /// </summary>
        public AccountsReceivableDefaultsWindow(object oWorkingSet)
        {
            WorkingSetReferenceAsObject = oWorkingSet;
            InitializeComponent();   
        }

        #region Properties

        /// <summary>
        /// Retrieve the description from the TextService.
        /// </summary>
        public string Description
        {
            get
            {
                // Because the lookup reruns whenever the cache is empty, a text service added to
                // the working set later is still picked up. Without one, the getter returns
                // whatever the setter last stored.
                if ((_sDescription == null) || (_sDescription.Length == 0))
                {
                    Sage.AOF.WorkingSet oWorkingSet =
                        (Sage.AOF.WorkingSet) WorkingSetReferenceAsObject;

                    // Checks Contains first so GetValue is only called for a key that exists.
                    if (oWorkingSet != null && ((Sage.AOF.WorkingSetV1) oWorkingSet).Contains("TextService"))
                    {
                        TextService oTextService =
                            (TextService) ((Sage.AOF.WorkingSetV1) oWorkingSet).GetValue("TextService");

                        if (oTextService != null)
                            _sDescription = oTextService.GetText(@"//AccountsReceivableDefaultsPage//PageDescription");
                    }
                }

                return _sDescription;
            }
            set { _sDescription = value; }
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsDisplayElement
        {
            get { return true; }
        }

        /// <summary>
        /// Whether the element was activated at least once.
        /// </summary>
        public bool WasActivatedOnce
        {
            get { return _bWasActivatedOnce; }
            set { _bWasActivatedOnce = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Persist the page and hide it.
        /// </summary>
        public bool Deactivate(ElementDeactivationDirection eDirection)
        {
            // Saves the table on every deactivation, whatever the direction. Because this always
            // returns true, leaving the page is never blocked here; blank required fields are only
            // reported by FinalDeactivate.
            PersistPage();

            Dock = DockStyle.None;

            Visible = false;

            return true;
        }

        /// <summary>
        /// Change the display layout to show show company related information and show the object.
        /// </summary>
        public bool Activate()
        {
            // Reads the accounting method again on each activation, so panel visibility follows
            // the current company settings.
            InitializePage();
            Visible = true;

            return true;
        }

        /// <summary>
        /// Get the WorkingSet reference
        /// </summary>
        public object WorkingSetReferenceAsObject
        {
            get { return _oWorkingSetReference; }
            set { _oWorkingSetReference = value; }
        }

        /// <summary>
        /// Mark the required fields of the page.
        /// </summary>
        public bool OneTimeInitialization()
        {
            SetRequiredFields();

            return true;
        }

        /// <summary>
        /// Prepare the page and bind its controls.
        /// </summary>
        public bool OneTimePreActivate()
        {
            // The validation manager is activated before the controls are bound to data.
            PreparePage();
            BindControls();

            return true;
        }

        /// <summary>
        /// Make any necessary final validations.
        /// </summary>
        public bool FinalDeactivate()
        {
            // Returns false if any required column is blank in the table as retrieved at this
            // point.
            return VerifyRequiredFields();
        }


        public bool IsDirty
        {
            get { return _bIsDirty; }
            set { _bIsDirty = value; }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Show the account panel that matches the company's accounting method.
        /// </summary>
        private void InitializePage()
        {
            // Both panels sit at the same location (0,112), so only one can be visible. If the
            // method is neither Accrual nor Cash, both stay hidden.
            Sage.Business.CRE.AccountingMethodEnum eAccountingMethod =
                new CompanyInfoServices().GetCompanyInfo().AccountingMethod;

            AccrualAccountsPanel.Visible = (eAccountingMethod == AccountingMethodEnum.Accrual);
            CashAccountsPanel.Visible = (eAccountingMethod == AccountingMethodEnum.Cash);
        }

        /// <summary>
        /// Set all the standard required fields to the required state.
        /// </summary>
        private void SetRequiredFields()
        {
            // Marks all seventeen account combos, including those on both the accrual and cash
            // panels. VerifyRequiredFields decides which of them are actually enforced.
            Sage.Windows.Forms.Controls.RequiredControlEntryExtender req =
                new RequiredControlEntryExtender();

            req.SetRequired(DefaultPrefixComboBoxExt1, true);

            req.SetRequired(TotalBilledComboBoxExt1, true);
            req.SetRequired(MiscReceiptsComboBoxExt1, true);
            req.SetRequired(WriteOffComboBoxExt1, true);
            req.SetRequired(BadDebtComboBoxExt1, true);

            req.SetRequired(CustomerCreditComboBoxExt1, true);
            req.SetRequired(CustomerChargesComboBoxExt1, true);
            req.SetRequired(RefundComboBoxExt1, true);
            req.SetRequired(NSFBankChargesComboBoxExt1, true);
            req.SetRequired(FinanceChargeWriteOffComboBoxExt1, true);

            req.SetRequired(AccountsReceivableComboBoxExt1, true);
            req.SetRequired(RetainageReceivableComboBoxExt1, true);
            req.SetRequired(CustomerCashReceiptComboBoxExt1, true);
            req.SetRequired(OverbilledRetainageComboBoxExt1, true);

            req.SetRequired(CustomerCashReceiptCASHComboBoxExt1, true);
            req.SetRequired(CustomerAdjustmentComboBoxExt1, true);
            req.SetRequired(OverbilledRetainageCASHComboBoxExt1, true);

            // Attaches the required-entry marks to this page as their host.
            req.SetHostControl(this);

            Sage.AOF.WorkingSet oWorkingSet =
                (Sage.AOF.WorkingSet) WorkingSetReferenceAsObject;

            // SuperTargetControls is only assigned when the working set holds that key; otherwise
            // it stays at its default.
            if (oWorkingSet != null && ((Sage.AOF.WorkingSetV1) oWorkingSet).Contains("SuperTargetCollection"))
                req.SuperTargetControls =
                    (System.Collections.ICollection)
                    ((Sage.AOF.WorkingSetV1) oWorkingSet).GetValue("SuperTargetCollection");
        }

        /// <summary>
        /// Activate the validation manager for the page.
        /// </summary>
        private void PreparePage()
        {
            Sage.AOF.WorkingSet oWorkingSet =
                (Sage.AOF.WorkingSet) WorkingSetReferenceAsObject;

            // With no working set, the validation agent is never activated.
            if (oWorkingSet == null)
                return;

            // Stores the control extender under the key named by the agent's ControlExtender
            // ("ARDefaultsControlExtender") and sets ParentContainer before Activate runs.
            // Activate is given the working set, so these values are in place before it starts.
            if (ARDefaultsFormValidationManagerAgent != null)
            {
                ((Sage.AOF.WorkingSetV1) oWorkingSet).SetValue(ARDefaultsFormValidationManagerAgent.ControlExtender,
                                                               ARDefaultsAgentControlExtender);
                ARDefaultsFormValidationManagerAgent.ParentContainer = this;
                ARDefaultsFormValidationManagerAgent.Activate(oWorkingSet);
            }
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void BindControls()
        {
            Sage.AOF.WorkingSet oWorkingSet =
                (Sage.AOF.WorkingSet) WorkingSetReferenceAsObject;

            // Binding is skipped entirely when the helper reports that the GL module does not
            // exist.
            if (oWorkingSet == null || !SharedPageHelpers.GLMExists(oWorkingSet))
                return;

            // ComboDropGrid
            if (ARDefaultsComboDropGridAgent != null)
            {
                // Data providers are initialized before the combo agent activates. The combos only
                // name their providers, such as "GLBaseAccountComboDropGridDataProvider" or
                // "GLFullPrefixComboDropGridDataProvider".
                SharedPageHelpers.InitializeDataProviders(oWorkingSet, false);
                ARDefaultsComboDropGridAgent.Activate(oWorkingSet);
            }

            // DataTable
            DataTable oDataTable =
                SharedPageHelpers.RetrieveDataTable(oWorkingSet,
                                                    "ARData",
                                                    _sbARGLRetrievalCommand,
                                                    "ARGLAccounts");

            // A null table skips binding, formatting and finance-charge visibility, but the
            // control initialization agent below still runs.
            if (oDataTable != null)
            {
                // Expects at least one row. If the default prefix is empty and the helper reports
                // a single company, the division prefix is written into the first row inside
                // BeginEdit/EndEdit.
                if (oDataTable.Rows[0][@"SDEFPRE"].ToString().Length == 0 && SharedPageHelpers.SingleCompany(oWorkingSet))
                {
                    oDataTable.Rows[0].BeginEdit();
                    oDataTable.Rows[0][@"SDEFPRE"] = SharedPageHelpers.DivisionPrefix(oWorkingSet);
                    oDataTable.Rows[0].EndEdit();
                }

                // Binding happens after the prefix fill, so the combos show the filled-in value.
                if (ARDefaultsAgentControlExtender != null)
                    ARDefaultsAgentControlExtender.UseDataTable(oDataTable);

                // The formatting agent reads the table from the working set under its
                // DataTableWorkingSetName ("ARDefaultsDataTable"), so the table must be stored
                // there before Activate.
                if (ARDefaultsFormattingAgent != null)
                {
                    ((Sage.AOF.WorkingSetV1) oWorkingSet).SetValue(ARDefaultsFormattingAgent.DataTableWorkingSetName,
                                                                   oDataTable);
                    ARDefaultsFormattingAgent.Activate(oWorkingSet);
                }

                // hide/show Finance charge & Finance Charge Write off field and label
                bool osFinanceChargePresent = (bool) oDataTable.Rows[0][@"SFCS"];
                // "SFCS" must hold a boolean for this cast. When it is false, both the finance
                // charge pair and the finance charge write-off pair are hidden together.
                SharedPageHelpers.HideShowControlAndLabel(FinanceChargeLabel, FinanceChargeComboBoxExt1,
                                                          osFinanceChargePresent);
                SharedPageHelpers.HideShowControlAndLabel(FinanceChargeWriteOffLabel,
                                                          FinanceChargeWriteOffComboBoxExt1, osFinanceChargePresent);
            }

            // Puts this page's Controls collection and the control extender into the working set
            // under the agent's ControlContainer and ControlExtender names before activating it.
            if (ARDefaultsControlInitializationAgent != null)
            {
                ((Sage.AOF.WorkingSetV1) oWorkingSet).SetValue(
                    ARDefaultsControlInitializationAgent.ControlContainer, Controls);
                ((Sage.AOF.WorkingSetV1) oWorkingSet).SetValue(
                    ARDefaultsControlInitializationAgent.ControlExtender, ARDefaultsAgentControlExtender);
                ARDefaultsControlInitializationAgent.Activate(oWorkingSet);
            }
        }

        /// <summary>
        /// Store the page's data table.
        /// </summary>
        private void PersistPage()
        {
            // Saves without checking the working set for null, unlike the binding helpers above.
            SharedPageHelpers.PersistDataTable((Sage.AOF.WorkingSet) WorkingSetReferenceAsObject,
                                               "ARData",
                                               _sbARGLUpdateCommand,
                                               "ARGLAccounts");
        }

        /// <summary>
        /// Check all required fields on the page.
        /// </summary>
        private bool VerifyRequiredFields()
        {
            // get the datatable
            DataTable oDataTable = SharedPageHelpers.RetrieveDataTable((Sage.AOF.WorkingSet) WorkingSetReferenceAsObject,
                                              "ARData",
                                              _sbARGLRetrievalCommand,
                                              "ARGLAccounts");

            // check fields required by default
            if (SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(DefaultPrefixComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(TotalBilledComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(MiscReceiptsComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(WriteOffComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(BadDebtComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(CustomerCreditComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(CustomerChargesComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(RefundComboBoxExt1))
                || SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(NSFBankChargesComboBoxExt1)))
            {
                // The first blank common column ends the check with false. The later
                // method-specific checks are then never reached.
                return false;
            }

            // schedule changes required if sys option is on
            bool bSchedChanges = (bool) oDataTable.Rows[0][@"SFCS"];
            // The finance charge write-off account is required only when "SFCS" is true. For
            // example, if SFCS is false and SFWOACT is blank, the check continues. The finance
            // charge combo itself is never checked here.
            if ((bSchedChanges &&
                 SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(FinanceChargeWriteOffComboBoxExt1))))
            {
                return false;
            }

            // check fields required by accounting method used
            Sage.Business.CRE.AccountingMethodEnum eAccountingMethod =
                new CompanyInfoServices().GetCompanyInfo().AccountingMethod;

            // Accrual companies must fill all four balance sheet accounts from the accrual panel.
            if (eAccountingMethod == AccountingMethodEnum.Accrual)
            {
                return (!SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(AccountsReceivableComboBoxExt1))
                    && !SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(RetainageReceivableComboBoxExt1))
                    && !SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(CustomerCashReceiptComboBoxExt1))
                    && !SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(OverbilledRetainageComboBoxExt1)));
            }
            else if (eAccountingMethod == AccountingMethodEnum.Cash)
            {
                // Cash companies must fill the three accounts from the cash panel; the accrual
                // accounts are ignored.
                return !SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(CustomerCashReceiptCASHComboBoxExt1))
                    && !SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(CustomerAdjustmentComboBoxExt1))
                    && !SharedPageHelpers.DataTableColumnBlank(oDataTable, ARDefaultsAgentControlExtender.GetMappingName(OverbilledRetainageCASHComboBoxExt1));
            }

            // Any other accounting method passes once the common columns are filled.
            return true;
        }

        #endregion
    }
}
