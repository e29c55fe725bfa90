/*
 * Assigns numeric identities to accounts payable tasks and answers questions about them. The
 * nested TaskID enum holds generic ids 1 to 3 alongside specific task ids in the thousands. Four
 * static predicates sort ids into selection, posting, entry and payment sets. GetTaskName turns an
 * id into display text whose result depends on the application abbreviation. The class keeps no
 * state, so its members can be called in any order.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Business.CRE.AccountsPayable
{
    [Guid("CF3BE0D6-78B9-4D6F-9294-9A82B193323C")]
    [ComVisible(true)]
    public class TaskIdentity
    {
        /// <summary>
        /// Values are the task numbers themselves and need not be in numeric order:
        /// APID_IMPORT_INVOICES_PPVIEW (7950) sits among the 70xx ids, and 3880 is declared after
        /// 7940. AP_INVOICE_SELECTPAY shares value 2 with GENERIC_PAYMENT_SELECTION_TASK. Any
        /// further shared value would make the switches below fail to compile with duplicate case
        /// labels.
        /// </summary>
        [Guid("514E00B2-B080-46FA-BCFA-6E950864E672")]
        [ComVisible(true)]
        public enum TaskID
        {
            // Generic Tasks for use in BusinessLayer and DocumentEditors
            GENERIC_INVOICE_ENTRY_TASK = 1,
            GENERIC_PAYMENT_SELECTION_TASK = 2,
            GENERIC_PAYMENT_TASK = 3,
      
            // Real Tasks
            APID_PENDING_INVOICES = 3010, 	
            APID_ENTER_INVOICES = 3020, 	
	        APID_CREATE_STATEMENT_INVOICE = 3025,
            APID_EDIT_INVOICES = 3030,	
            APID_UPDATE = 3040,		
            APID_APPROVE_INVOICES = 3050,
            APID_GENERATE_RECURRING_INVOICES = 3055,
            APID_INTERACTIVE_SELECTION = 3060,	
            APID_AUTOMATIC_SELECTION = 3070,		
            APID_PRINT_CHECKS = 3080,
            APID_GENERATE_ELECTRONIC_PAYMENTS = 3085,
            APID_ENTER_CHECKS = 3090,
            APID_VOID_CHECKS = 3100,
            APID_REPRINT_CHECKS = 3110,
	        APID_REGENERATE_ELECTRONIC_PAYMENTS = 3113,
            APID_RECORD_CREDIT_CARD_PAYMENTS = 3115,
            APID_VERIFY_STATEMENT_BALANCE = 3117,
            APID_COMPLIANCE_MGMT = 3131,
            APID_EFILE_1099 = 3133,
	        APID_EFILE_T5018 = 3135,
            APID_TAXABLE_PAYMENTS_REPORT = 3137,
            APID_CLOSE_YEAR = 3140,
            APID_CLOSE_1099_YEAR = 3150,
            APID_MTI_LAUNCH_VENDOR_QUICK_ADD = 3160,

            APID_NON_APTASK_PAYABLE_INVOICES = 3300,
            APID_NON_APTASK_EDIT_PENDING = 3320,	
            APID_NON_APTASK_CREATE_PENDING = 3340,		
            APID_NON_APTASK_DELETE_PENDING = 3360,		
            APID_NON_APTASK_COMPLETE = 3380,		
            APID_NON_APTASK_LINK = 3400,	
            APID_NON_APTASK_UNLINK = 3420,

            APID_TASK_APMESSAGING = 3850,
            
            APID_SETUP_VENDORS = 4100,	
            APID_QA_VENDORS = 4110,
            APID_SETUP_AUTHORIZATIONS = 4200,
            APID_SETUP_ALLOCATIONS = 4300,
            APID_SETUP_TAX_RATES = 4400,
            APID_SETUP_TAX_GROUPS = 4500,
            APID_SETUP_RECURRING_INVOICES = 4600,
            APID_SETUP_CREDIT_CARDS = 4700,		
            APID_TRANSFER_CURRENT_CHECKS = 7010,	
            APID_TRANSFER_HISTORY_CHECKS = 7020,	
            APID_IMPORT_INVOICES = 7045,
            APID_IMPORT_INVOICES_PPVIEW = 7950,
            APID_SETUP_PREFIX_TOTALS = 7050,		
            APID_SETUP_CHECK_FORMATS = 7060,		
            APID_CREATE_TRANSACTIONS = 7070,	
            APID_VERIFY_PREFIX_TOTALS = 7080,		
            APID_REMOVE_VENDORS = 7090,
            APID_AP_DM_SYNC_UTILITY = 7095,
            APID_1099_TOTALS_FIX_UTILITY = 7096,

            APXID_EXAMINE_MASTER = 7900,    		
            APXID_EXAMINE_NEW = 7910,    		
            APXID_EXAMINE_HISTORY = 7920,    	
            APXID_FIX_FILES = 7930,

            APID_DEBUG_LOG = 7940,	

            // The rest of these were added for AP/JC Compliance
            IDC_C_MAW_SUBCOMPLIANCE = 3880,

            // The older name of the generic payment selection task (026's lien waivers).
            AP_INVOICE_SELECTPAY = GENERIC_PAYMENT_SELECTION_TASK
        }

        /// <summary>
        /// Returns true for the generic selection id and the two AP selection ids. Since
        /// AP_INVOICE_SELECTPAY has the same value as the generic one, it also returns true. Every
        /// other value falls through to false, including an integer with no TaskID name cast to the
        /// enum.
        /// </summary>
        public static bool IsAPSelectInvoiceTask(TaskID taskID)
        {
            switch (taskID)
            {
                case TaskID.GENERIC_PAYMENT_SELECTION_TASK:
                case TaskID.APID_INTERACTIVE_SELECTION:
                case TaskID.APID_AUTOMATIC_SELECTION:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Posting covers APID_UPDATE and APID_EDIT_INVOICES. Because 3030 is also an entry task
        /// below, these predicates are not mutually exclusive and cannot be used as a partition of
        /// ids.
        /// </summary>
        public static bool IsAPPostInvoiceTask(TaskID taskID)
        {
            return taskID == TaskID.APID_UPDATE || taskID == TaskID.APID_EDIT_INVOICES;
        }
        /// <summary>
        /// Besides the invoice screens, this set includes APID_ENTER_CHECKS,
        /// APID_RECORD_CREDIT_CARD_PAYMENTS, APID_SETUP_RECURRING_INVOICES and
        /// APID_IMPORT_INVOICES. It does not include APID_IMPORT_INVOICES_PPVIEW, even though that
        /// id gets the same display name.
        /// </summary>
        public static bool IsAPInvoiceEntryTask(TaskID taskID)
        {
            switch (taskID)
            {
                case TaskID.GENERIC_INVOICE_ENTRY_TASK:
                case TaskID.APID_ENTER_INVOICES:
                case TaskID.APID_PENDING_INVOICES:
                case TaskID.APID_EDIT_INVOICES:
                case TaskID.APID_GENERATE_RECURRING_INVOICES:
                case TaskID.APID_ENTER_CHECKS:
                case TaskID.APID_RECORD_CREDIT_CARD_PAYMENTS:
                case TaskID.APID_SETUP_RECURRING_INVOICES:
                case TaskID.APID_IMPORT_INVOICES:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Covers the generic payment id plus the print, generate, reprint and regenerate ids.
        /// APID_ENTER_CHECKS is treated as entry rather than payment, and APID_VOID_CHECKS is in
        /// none of the four sets.
        /// </summary>
        public static bool IsAPPaymentTask(TaskID taskID)
        {
            switch (taskID)
            {
                case TaskID.GENERIC_PAYMENT_TASK:
                case TaskID.APID_PRINT_CHECKS:
                case TaskID.APID_GENERATE_ELECTRONIC_PAYMENTS:
                case TaskID.APID_REPRINT_CHECKS:
                case TaskID.APID_REGENERATE_ELECTRONIC_PAYMENTS:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves the name in two passes. First, generic ids 1 to 3 get a name whatever the
        /// application. Then the branch for the application abbreviation may overwrite that name or
        /// reset it to the fallback. The result is finally cut to at most 40 characters.
        /// </summary>
        public static string GetTaskName(string applicationAbbr, TaskIdentity.TaskID taskID)
        {
            // Built up front as the fallback. ToString gives the number for a value with no name,
            // so (TaskID)9999 yields "Unknown Task ID = 9999". For value 2 it may show either of
            // the two names that share it.
            string rvUnknownTaskID = string.Format("Unknown Task ID = {0}", taskID.ToString());
            string rv = rvUnknownTaskID;

            // Generic Tasks
            switch (taskID)
            {
                case TaskIdentity.TaskID.GENERIC_INVOICE_ENTRY_TASK:
                    rv = "Invoice Entry"; break;

                case TaskIdentity.TaskID.GENERIC_PAYMENT_SELECTION_TASK:
                    rv = "Payment Selection"; break;

                case TaskIdentity.TaskID.GENERIC_PAYMENT_TASK:
                    rv = "Payments"; break;
            }

            // The comparison ignores case, so "ap" also matches. A null or unrecognised
            // abbreviation matches none of the three branches and keeps the result of the generic
            // pass. Generic ids are not in this switch, so under "AP" they keep their generic
            // names. IDC_C_MAW_SUBCOMPLIANCE is also absent and keeps the unknown text.
            if (String.Compare(applicationAbbr, "AP", true) == 0)
            {
                switch (taskID)
                {
                    // Invoice Tasks
                    case TaskIdentity.TaskID.APID_PENDING_INVOICES:
                        rv = "Enter Pending Invoices"; break;

                    case TaskIdentity.TaskID.APID_ENTER_INVOICES:
                        rv = "Enter Invoices"; break;

                    case TaskIdentity.TaskID.APID_CREATE_STATEMENT_INVOICE:
                        rv = "Create Statement Invoice"; break;

                    case TaskIdentity.TaskID.APID_EDIT_INVOICES:
                        rv = "Change Invoices"; break;

                    case TaskIdentity.TaskID.APID_UPDATE:
                        rv = "Post Invoices"; break;

                    case TaskIdentity.TaskID.APID_APPROVE_INVOICES:
                        rv = "Approve Invoices"; break;

                    case TaskIdentity.TaskID.APID_GENERATE_RECURRING_INVOICES:
                        rv = "Generate Recurring Invoices"; break;

                  // Payment Selection Tasks
                    case TaskIdentity.TaskID.APID_INTERACTIVE_SELECTION:
                        rv = "Select Invoices to Pay On-screen"; break;

                    case TaskIdentity.TaskID.APID_AUTOMATIC_SELECTION:
                        rv = "Select Invoices to Pay Automatic"; break;

                   // Payment Tasks
                    case TaskIdentity.TaskID.APID_PRINT_CHECKS:
                        rv = "Print [8PI]"; break;

                    case TaskIdentity.TaskID.APID_GENERATE_ELECTRONIC_PAYMENTS:
                        rv = "Generate Electronic Payments"; break;

                    case TaskIdentity.TaskID.APID_ENTER_CHECKS:
                        rv = "Record Manual/Print Quick [8PI]"; break;

                    case TaskIdentity.TaskID.APID_VOID_CHECKS:
                        rv = "Void Payments"; break;

                    case TaskIdentity.TaskID.APID_REPRINT_CHECKS:
                        rv = "Reprint [8PI]"; break;

                    case TaskIdentity.TaskID.APID_REGENERATE_ELECTRONIC_PAYMENTS:
                        rv = "Regenerate Electronic Payments"; break;

                    case TaskIdentity.TaskID.APID_RECORD_CREDIT_CARD_PAYMENTS:
                        rv = "Record Payments by [200I]"; break;

                    case TaskIdentity.TaskID.APID_VERIFY_STATEMENT_BALANCE:
                        rv = "Verify Statement Balance"; break;

                    case TaskIdentity.TaskID.APID_COMPLIANCE_MGMT:
                        rv = "Subcontractor Compliance Management"; break;

                    case TaskIdentity.TaskID.APID_EFILE_1099:
                        rv = "Form 1099 (USA)"; break;

                    case TaskIdentity.TaskID.APID_EFILE_T5018:
                        rv = "Form T5018 (CAN)"; break;

                    case TaskIdentity.TaskID.APID_TAXABLE_PAYMENTS_REPORT:
                        rv = "Generate Taxable Payments Report"; break;

                   // Year End Tasks
                    case TaskIdentity.TaskID.APID_CLOSE_YEAR:
                        rv = "Close Year"; break;

                    case TaskIdentity.TaskID.APID_CLOSE_1099_YEAR:
                        rv = "Close [128A] Year"; break;

                    case TaskIdentity.TaskID.APID_MTI_LAUNCH_VENDOR_QUICK_ADD:
                        rv = "Add Vendor"; break;

                   // Non AP Tasks
                    case TaskIdentity.TaskID.APID_NON_APTASK_PAYABLE_INVOICES:
                        rv = "Payable Invoices"; break;

                    case TaskIdentity.TaskID.APID_NON_APTASK_EDIT_PENDING:
                        rv = "TODO = 3320"; break;

                    case TaskIdentity.TaskID.APID_NON_APTASK_CREATE_PENDING:
                        rv = "TODO = 3340"; break;

                    case TaskIdentity.TaskID.APID_NON_APTASK_DELETE_PENDING:
                        rv = "TODO = 3360"; break;

                    case TaskIdentity.TaskID.APID_NON_APTASK_COMPLETE:
                        rv = "TODO = 3380"; break;

                    case TaskIdentity.TaskID.APID_NON_APTASK_LINK:
                        rv = "TODO = 3400"; break;

                    case TaskIdentity.TaskID.APID_NON_APTASK_UNLINK:
                        rv = "TODO = 3420"; break;

                    case TaskIdentity.TaskID.APID_TASK_APMESSAGING:
                        rv = "TODO = 3850"; break;

                   // Maintenance Tasks
                    case TaskIdentity.TaskID.APID_SETUP_VENDORS:
                        rv = "Setup Vendors"; break;

                    case TaskIdentity.TaskID.APID_QA_VENDORS:
                        rv = "Allow Quick Add Vendors"; break;

                    case TaskIdentity.TaskID.APID_SETUP_AUTHORIZATIONS:
                        rv = "Setup [38PI]"; break;

                    case TaskIdentity.TaskID.APID_SETUP_ALLOCATIONS:
                        rv = "Setup Expense Allocations"; break;

                    case TaskIdentity.TaskID.APID_SETUP_TAX_RATES:
                        rv = "Setup Tax Rates"; break;

                    case TaskIdentity.TaskID.APID_SETUP_TAX_GROUPS:
                        rv = "Setup Tax Groups"; break;

                    case TaskIdentity.TaskID.APID_SETUP_RECURRING_INVOICES:
                        rv = "Setup Recurring Invoices"; break;

                    case TaskIdentity.TaskID.APID_SETUP_CREDIT_CARDS:
                        rv = "Setup [200PI]"; break;

                    case TaskIdentity.TaskID.APID_TRANSFER_CURRENT_CHECKS:
                        rv = "Move Payments - Current to History"; break;

                    case TaskIdentity.TaskID.APID_TRANSFER_HISTORY_CHECKS:
                        rv = "Move Payments - History to History"; break;

                    case TaskIdentity.TaskID.APID_IMPORT_INVOICES:
                        rv = "Import Invoices"; break;

                    // Both import ids map to "Import Invoices", so the name alone cannot tell them
                    // apart.
                    case TaskIdentity.TaskID.APID_IMPORT_INVOICES_PPVIEW:
                        rv = "Import Invoices"; break;

                    case TaskIdentity.TaskID.APID_SETUP_PREFIX_TOTALS:
                        rv = "Maintain Prefix Totals"; break;

                    case TaskIdentity.TaskID.APID_SETUP_CHECK_FORMATS:
                        rv = "[8I] Formats"; break;

                    case TaskIdentity.TaskID.APID_CREATE_TRANSACTIONS:
                        rv = "Create Transaction File"; break;

                    case TaskIdentity.TaskID.APID_VERIFY_PREFIX_TOTALS:
                        rv = "Verify Prefix Totals"; break;

                    case TaskIdentity.TaskID.APID_REMOVE_VENDORS:
                        rv = "Remove Vendors"; break;

                    case TaskIdentity.TaskID.APID_AP_DM_SYNC_UTILITY:
                        rv = "AP DM Sync Utility"; break;

                    case TaskIdentity.TaskID.APID_1099_TOTALS_FIX_UTILITY:
                       rv = "AP Recalculate [128A] Totals"; break;

                    case TaskIdentity.TaskID.APXID_EXAMINE_MASTER:
                        rv = "Examine Master file"; break;

                    case TaskIdentity.TaskID.APXID_EXAMINE_NEW:
                        rv = "Examine New invoice file"; break;

                    case TaskIdentity.TaskID.APXID_EXAMINE_HISTORY:
                        rv = "Examine Historical invoice file"; break;

                    case TaskIdentity.TaskID.APXID_FIX_FILES:
                        rv = "Fix Files"; break;

                    case TaskIdentity.TaskID.APID_DEBUG_LOG:
                        rv = "Debug Log"; break;


                }
            }
            else if (String.Compare(applicationAbbr, "JC", true) == 0)
            {
                // Resets to the fallback even for generic ids. For example, "JC" with
                // GENERIC_INVOICE_ENTRY_TASK gives "Unknown Task ID = GENERIC_INVOICE_ENTRY_TASK"
                // (44 characters), which the cap below shortens to "Unknown Task ID =
                // GENERIC_INVOICE_ENTRY_".
                rv = rvUnknownTaskID;
            }
            else if (string.Compare(applicationAbbr, "PJ", true) == 0)
            {
                // Under "PJ" only IDC_C_MAW_SUBCOMPLIANCE gets a specific name. Generic ids keep
                // their generic names, and every other id keeps the unknown text.
                switch (taskID)
                {
                    case TaskID.IDC_C_MAW_SUBCOMPLIANCE:
                        rv = "Subcontractor Compliance Management"; break;
                }
            }

            // Caps display text at 40 characters. Every fixed name in this method is shorter than
            // that, so the cut falls on the unknown text. For example, "Unknown Task ID =
            // APID_MTI_LAUNCH_VENDOR_QUICK_ADD" (50 characters) keeps only its first 40.
            if (rv.Length > 40)
            {
                rv = rv.Substring(0, 40);
            }

            return rv;
        }
    }
}
