/*
 * Keeps quick receive lien waivers in a process-wide cache keyed by vendor and invoice, and
 * exposes the operations to COM callers through ILienWaiverQuickReceiveGenerator only. The invoice
 * screen feeds distribution lines into a per-instance LienWaiverGenerator through
 * AccumulateLienWaivers. Show and CheckForChanges then turn the generator's current records into
 * LienWaiverQuickReceive objects and merge in earlier ones, taken from the cache or from the AP
 * invoice repository. Both let the user edit the merged list in QuickReceiveForm. Write persists
 * the cached list for a pair to the repository and drops the cache entry. CheckForCompanyChange
 * clears the shared cache when the session's company data folder differs from the last one seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Business.CRE.JobCost.LienWaiverGeneration;
using Sage.CRE300.Accounting;
using System.Windows.Forms;
using Sage.CRE300.Accounting.Domain;
using System.Runtime.InteropServices;
using Sage.Data.CRE;

namespace Sage.Business.CRE.JobCost.LienWaiverGeneration
{
    /// <summary>
    /// Used to automatically create Lien Waivers in Quick Receive.
    /// This class will Hold the list of LienWaivers that have been generated through quick receive invoices
    /// and will create a form to allow the user to see the updated records.
    /// </summary>
    [Guid("5097A9DB-5A00-40CE-AE3C-2BB6D045D876")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ProgId("LienWaiverQuickReceiveGenerator")]
    public class LienWaiverQuickReceiveGenerator : ILienWaiverQuickReceiveGenerator
    {
        /// <summary>
        /// Plain property bag with no behaviour of its own; SecondaryVendor and LienWaiverID are
        /// held as Double and only PaymentDate is nullable.
        /// </summary>
        private class QRLienWaiver
        {
            public String Vendor { get; set; }
            public String Job { get; set; }
            public String Commitment { get; set; }
            public String Invoice { get; set; }
            public bool IsConditional { get; set; }
            public Double SecondaryVendor { get; set; }
            public bool IsReceived { get; set; }
            public Double WaiverAmount { get; set; }
            public DateTime InvoiceDate { get; set; }
            public Double InvoiceAmount { get; set; }
            public Int16 VendorType { get; set; }
            public DateTime? PaymentDate { get; set; }
            public Double LienWaiverID { get; set; }
        }

        /// <summary>
        /// Key for the static cache, so each vendor/invoice pair maps to one list of generated lien
        /// waivers. The class does not override Equals or GetHashCode, so two keys match only
        /// through the nested comparer given to the dictionary.
        /// </summary>
        internal class QuickReceiveListKey
        {
            public class EqualityComparer : IEqualityComparer<QuickReceiveListKey>
            {
                public bool Equals(QuickReceiveListKey qrlk1, QuickReceiveListKey qrlk2)
                {
                    // Both fields are compared with String.Equals, which is ordinal and
                    // case-sensitive, so "V1" and "v1" are different keys. A null Vendor or
                    // Invoice on the first key throws, so callers must pass non-null strings.
                    return qrlk1.Vendor.Equals(qrlk2.Vendor) && qrlk1.Invoice.Equals(qrlk2.Invoice);
                }

                public int GetHashCode(QuickReceiveListKey qrlk)
                {
                    // XOR of the two hashes agrees with Equals because equal keys have equal
                    // fields. Swapping values between the fields gives the same hash, but that
                    // only causes a collision, not a false match.
                    return qrlk.Invoice.GetHashCode() ^ qrlk.Vendor.GetHashCode();
                }
            }

            public QuickReceiveListKey(String vendor, String invoice)
            {
                Vendor = vendor;
                Invoice = invoice;
            }

            /// <summary>
            /// The setters are public, but changing a field on a key already stored in the
            /// dictionary would leave its entry filed under the old hash.
            /// </summary>
            public String Vendor { get; set; }
            public String Invoice { get; set; }
        }

        // ** Fields
        static private Dictionary<QuickReceiveListKey, List<LienWaiverQuickReceive>> _lienWaivers = null;
        /// <summary>
        /// The list of lien waivers from Quick Receive.
        /// Using a static member so that the Quick Receive form can show the values in the
        /// same instance of this list as the main editor.
        /// This will only be a list of vendor/invoice combo's to lien waiver lists.
        /// The data will not persist long enough to warrant caching.
        /// </summary>
        internal static Dictionary<QuickReceiveListKey, List<LienWaiverQuickReceive>> LienWaivers
        {
            // The cache is created lazily with the vendor/invoice comparer. CheckForCompanyChange
            // sets the backing field to null, so the next read here starts an empty cache for the
            // new company.
            get
            {
                if (_lienWaivers == null)
                {
                    _lienWaivers = new Dictionary<QuickReceiveListKey, List<LienWaiverQuickReceive>>(new QuickReceiveListKey.EqualityComparer());
                }
                return _lienWaivers;
            }
        }
        /// <summary>
        /// Static like the cache it guards. It starts empty rather than null, so the first company
        /// check stores the session's folder whenever that folder is non-empty.
        /// </summary>
        static private String _company = String.Empty;
        /// <summary>
        /// Each instance creates its own generator, while the cache is shared by every instance.
        /// All accumulation and record retrieval in this class goes through this generator.
        /// </summary>
        private LienWaiverGenerator _lwg = new LienWaiverGenerator();

        // ** Methods
        public void InitializeCallingAppAndTask(String application, Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID taskID)
        {
            // Only forwards to the generator; no field of this class changes.
            _lwg.InitializeCallingAppAndTask(application, taskID);
        }

        public bool IsAccessAllowed(String appAbbr)
        {
            bool retval = false;

            // An exact, case-sensitive "PJ" selects the PJ security right. Any other value,
            // including an empty string, falls through to the AP right, and a null appAbbr throws
            // here.
            if (appAbbr.Equals("PJ"))
            {
                retval = Sage.Business.Security.SecurityServices.AccessAllowed("PJ > Allow Subcontractor Compliance Edit Lien Waivers");
            }
            else
            { 
                retval = Sage.Business.Security.SecurityServices.AccessAllowed("AP > Allow Subcontractor Compliance Edit Lien Waivers");
            }

            return retval;
        }

        /// <summary>
        /// Used to check whether or not the active company has changed.
        /// This method need to be called from every public external method
        /// because we do not have a guarantee that the other methods
        /// will be called explicitly in this dll.
        /// </summary>
        private void CheckForCompanyChange()
        {
            // On a mismatch with the session's CompanyDataFolder, the cache is dropped and the new
            // folder is remembered. Because both fields are static, a check from any instance
            // resets the cache for all of them. UpdateInvoiceOrVendor, DeleteQuickReceiveRecords,
            // ForgetQuickReceiveLienWaivers and the two HaveBeen queries skip this call, so they
            // use the cache as the last check left it.
            if ((_company == null) || !(_company.Equals(CRESessionFactory.GetCRESession().CompanyDataFolder)))
            {
                _lienWaivers = null;
                _company = CRESessionFactory.GetCRESession().CompanyDataFolder;
            }
        }

        /// <summary>
        /// Keeping a list of Lien Waivers that have been generated for Quick Receive Invoices.
        /// </summary>
        /// <param name="distributionAmount">The invoice distribution amount</param>
        /// <param name="vendor">The vendor number for the invoice</param>
        /// <param name="job">The job number for the invoice</param>
        /// <param name="commitment">The phase/commitment number for the invoice</param>
        /// <param name="isNewInvoice">Used to determine if the invoice exists</param>
        /// <param name="markAsFinal">Is the invoice marked as final</param>
        public void AccumulateLienWaivers(double distributionAmount, String vendor, String job, String commitment, String invoice,
            DateTime invoiceDate, DateTime paymentDate, double invoiceAmount, bool isNewInvoice, bool markAsFinal, Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID taskID, short apm_file_num, short jcm_file_num)
        {
            CheckForCompanyChange();

            // The two trailing zeros are fixed values for the generator's last two parameters;
            // nothing is stored in this class.
            _lwg.AccumulateLienWaivers(distributionAmount, vendor, job, commitment, invoice, invoiceDate, paymentDate, invoiceAmount, isNewInvoice, markAsFinal, taskID, apm_file_num, jcm_file_num, 0, 0);
        }

        /// <summary>
        /// This method is use to update the new Lienwaivers with the data from the previously generated 
        /// lienwaivers.
        /// </summary>
        /// <param name="previouslyGeneratedLienWaivers">The list of previously generated LienWaivers</param>
        /// <param name="lienWaiverList">The list of lienwaivers to be updated.</param>
        private bool updateGeneratedLienWaiversWithPreviousInformation(List<LienWaiverQuickReceive> previouslyGeneratedLienWaivers, List<LienWaiverQuickReceive> lienWaiverList)
        {
            // For each previous record, the first new record it matches is replaced in place by
            // the previous object itself. This carries user-set fields such as Received or Final
            // into the new list. The new list keeps its own length and order, and unmatched
            // entries stay as freshly generated.
            int noOfMatches = 0;
            for (int prevLienWaiverCount = 0; prevLienWaiverCount < previouslyGeneratedLienWaivers.Count; prevLienWaiverCount++)
            {
                for (int lwCount = 0; lwCount < lienWaiverList.Count(); lwCount++)
                {
                    LienWaiverQuickReceive prevLW = previouslyGeneratedLienWaivers[prevLienWaiverCount];
                    LienWaiverQuickReceive qr = lienWaiverList[lwCount];

                    if (LienWaiverQuickReceiveRepresentTheSameRecord(prevLW, qr))
                    {
                        noOfMatches++;
                        lienWaiverList[lwCount] = prevLW;
                        break;
                    }
                }
            }

            // True only when the lists have equal length and every previous record found a match.
            // Example: 2 previous and 3 new, with both previous matched, gives 2 matches against a
            // count of 2, but the lengths 2 and 3 differ, so the result is false.
            return (previouslyGeneratedLienWaivers.Count == lienWaiverList.Count) && (noOfMatches == previouslyGeneratedLienWaivers.Count);
        }


        /// <summary>
        /// The Invoice should have already been updated when this method is called.
        /// This method will go throught the list to determine if any changes have been made
        /// by the user that will affect the Quick Receive generated Lien Waivers.
        /// If there are changes then the generated lien waivers in the list will be updated.
        /// </summary>
        public void CheckForChanges(String vendor, String invoice, short apm_file_num, short jcm_file_num, short api_file_num)
        {
            CheckForCompanyChange();

            // An empty vendor or invoice stops with a message box and leaves the cache unchanged.
            if (String.IsNullOrEmpty(invoice))
            {
                MessageBox.Show("Error generating Lien Waivers for Quick Receive.  Invoice string value is null or empty.");
                return;
            }

            if (String.IsNullOrEmpty(vendor))
            {
                MessageBox.Show("Error generating Lien Waivers for Quick Receive.  Vendor string value is null or empty.");
                return;
            }

            Sage.CRE300.Accounting.JCMasterRepository jrepo = new Sage.CRE300.Accounting.JCMasterRepository();
            // The job cost repository session is opened on the current company folder with the
            // given file number before the generator reads through it.
            jrepo.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);

            IEnumerable<ILienWaiverCompliance> currentLienWaivers = _lwg.GetLienWaiverRecordsToBeGenerated(apm_file_num, jrepo);

            // With nothing accumulated there is nothing to compare, so any cached list is left as
            // it was.
            if (currentLienWaivers.Count() < 1)
            {
                return;
            }

            // Each generated compliance record is wrapped as a quick receive record; these are the
            // candidates that may replace the stored list.
            List<LienWaiverQuickReceive> newLienWaivers = new List<LienWaiverQuickReceive>();
            foreach (ILienWaiverCompliance lw in currentLienWaivers)
            {
                newLienWaivers.Add(new LienWaiverQuickReceive(lw));
            }

            bool newLienWaiversRepresentTheSameRecords = true;
            QuickReceiveListKey key = new QuickReceiveListKey(vendor, invoice);
            List<LienWaiverQuickReceive> previouslyGeneratedLienWaivers = null;
            // If the Lien Waivers were previously generated go through and make sure that they are still the same data...
            if (LienWaivers.ContainsKey(key))
            {
                // The cached list is both snapshotted and passed to the merge. The merge places
                // these same cached objects into newLienWaivers, while the Copy() snapshot is kept
                // for the Final/Received test below.
                List<LienWaiverQuickReceive> previousLienWaivers = LienWaivers[key];
                previouslyGeneratedLienWaivers = new List<LienWaiverQuickReceive>();
                foreach (LienWaiverQuickReceive lwqr in previousLienWaivers)
                {
                    previouslyGeneratedLienWaivers.Add(lwqr.Copy());
                }

                newLienWaiversRepresentTheSameRecords = updateGeneratedLienWaiversWithPreviousInformation(previousLienWaivers, newLienWaivers);
            }
            else
            {
                // Otherwise, go through and check direct to the database for whether or not the data has changed.
                Sage.CRE300.Accounting.APInvoiceRepository invRepo = new Sage.CRE300.Accounting.APInvoiceRepository();
                // With no cache entry, the previous records come from the AP invoice repository.
                // If the invoice has none stored, there is nothing to warn about and the method
                // returns.
                invRepo.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, api_file_num);
                List<LienWaiverQuickReceive> previousLienWaivers = invRepo.GetQuickReceiveLienWaiversByVendorInvoice(vendor, invoice).ToList();
                if (previousLienWaivers.Count == 0)
                {
                    return;
                }
                
                previouslyGeneratedLienWaivers = new List<LienWaiverQuickReceive>();
                foreach (LienWaiverQuickReceive lwqr in previousLienWaivers)
                {
                    previouslyGeneratedLienWaivers.Add(lwqr.Copy());
                }

                newLienWaiversRepresentTheSameRecords = updateGeneratedLienWaiversWithPreviousInformation(previousLienWaivers, newLienWaivers);
            }

            // Same count with every previous record matched means the edit did not alter the lien
            // waivers, so the cache and the screen are left alone.
            if (newLienWaiversRepresentTheSameRecords)
            {
                return;
            }

            // The warning is shown only when at least one earlier record was marked Final or
            // Received, since those are the marks the user would have to set again. Otherwise the
            // method returns without storing the new list, so the cache keeps its previous entry.
            bool lienWaiversInDatabaseAreFinalOrReceived = false;
            foreach (LienWaiverQuickReceive lwqr in previouslyGeneratedLienWaivers)
            {
                if (lwqr.Final || lwqr.Received)
                {
                    lienWaiversInDatabaseAreFinalOrReceived = true;
                    break;
                }
            }

            if (!lienWaiversInDatabaseAreFinalOrReceived)
            {
                return;
            }

            // The new list is stored before the form opens, so the form is given the cached list
            // object itself.
            LienWaivers[key] = newLienWaivers;

            DialogResult retval = MessageBox.Show("Changes to this invoice have caused updates to the pending lien waivers." + Environment.NewLine +
                "If they were received or final, you need to select the \"Received\" or \"Final\" check box again.",
                "Lien waivers updated",
                 MessageBoxButtons.OK);

            QuickReceiveForm frm = new QuickReceiveForm(invoice);
            frm.LienWaivers = LienWaivers[key];

            // The dialog result is not examined; unlike Show, a Cancel here does not restore the
            // earlier list.
            DialogResult res = frm.ShowDialog();
        }

        public void UpdateInvoiceOrVendor(String old_vendor, String old_invoice, String new_vendor, String new_invoice, short api_file_num)
        {
            // Nothing happens when both vendor and invoice are unchanged. A null old value throws
            // at this check.
            if (old_vendor.Equals(new_vendor) && old_invoice.Equals(new_invoice))
            {
                return;
            }

            QuickReceiveListKey keyOld = new QuickReceiveListKey(old_vendor, old_invoice);
            // The cache entry is moved, not copied. Any entry already under the new key is
            // discarded and the same list object is stored under the new key. Each record's
            // PrimaryVendor and Invoice are rewritten before the old key is removed.
            if (LienWaivers.ContainsKey(keyOld))
            {
                QuickReceiveListKey keyNew = new QuickReceiveListKey(new_vendor, new_invoice);
                if (LienWaivers.ContainsKey(keyNew))
                {
                    LienWaivers.Remove(keyNew);
                }
                LienWaivers[keyNew] = LienWaivers[keyOld];
                foreach (LienWaiverQuickReceive lwqr in LienWaivers[keyNew])
                {
                    lwqr.PrimaryVendor = new_vendor;
                    lwqr.Invoice = new_invoice;
                }
                LienWaivers.Remove(keyOld);
            }


            // Stored rows under the old pair are renamed in the repository even when nothing was
            // cached. Each row also has InvoiceAmount set to 0 before Update.
            Sage.CRE300.Accounting.APInvoiceRepository invRepo = new Sage.CRE300.Accounting.APInvoiceRepository();
            invRepo.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, api_file_num);
            List<LienWaiverQuickReceive> previousLienWaivers = invRepo.GetQuickReceiveLienWaiversByVendorInvoice(old_vendor, old_invoice).ToList();
            foreach (LienWaiverQuickReceive lwqr in previousLienWaivers)
            {
                lwqr.PrimaryVendor = new_vendor;
                lwqr.Invoice = new_invoice;
                lwqr.InvoiceAmount = 0;

                invRepo.Update(lwqr);
            }
        }

        public void DeleteQuickReceiveRecords(String vendor, String invoice, short api_file_num)
        {
            // Clears the cache entry first, then passes every stored quick receive row for the
            // pair to Remove. An invoice with no rows leaves the loop empty.
            QuickReceiveListKey key = new QuickReceiveListKey(vendor, invoice);
            if (LienWaivers.ContainsKey(key))
            {
                LienWaivers.Remove(key);
            }

            Sage.CRE300.Accounting.APInvoiceRepository invRepo = new Sage.CRE300.Accounting.APInvoiceRepository();
            invRepo.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, api_file_num);
            List<LienWaiverQuickReceive> previousLienWaivers = invRepo.GetQuickReceiveLienWaiversByVendorInvoice(vendor, invoice).ToList();

            foreach (LienWaiverQuickReceive lwqr in previousLienWaivers)
            {
                invRepo.Remove(lwqr);
            }
        }

        public void ForgetQuickReceiveLienWaivers(String vendor, String invoice)
        {
            // Only the in-memory entry is dropped; stored rows stay, so a later Show falls back to
            // reading them from the repository.
            QuickReceiveListKey key = new QuickReceiveListKey(vendor, invoice);
            if (LienWaivers.ContainsKey(key))
            {
                LienWaivers.Remove(key);
            }
        }

        /// <summary>
        /// This method is used to show the Generated records.
        /// </summary>
        /// <param name="vendor">The vendor number of the invoice</param>
        /// <param name="invoice">The invoice number</param>
        /// <returns>The <c>DialogResult</c> of the form as a number, <c>DialogResult.Abort</c> if no lien waivers could be shown.</returns>
        public short Show(String vendor, String invoice, bool new_invoice, short apm_file_num, short jcm_file_num, short api_file_num, out bool changes_made_in_dialog)
        {
            // The out flag is set first, so every early return reports that the dialog made no
            // changes.
            changes_made_in_dialog = false;
            CheckForCompanyChange();

            if (String.IsNullOrEmpty(invoice))
            {
                MessageBox.Show("Error generating Lien Waivers for Quick Receive.  Invoice string value is null or empty.");
                // DialogResult values are returned as Int16 for the COM caller; Abort means no
                // form was shown.
                return (Int16)DialogResult.Abort;
            }

            if (String.IsNullOrEmpty(vendor))
            {
                MessageBox.Show("Error generating Lien Waivers for Quick Receive.  Vendor string value is null or empty.");
                return (Int16)DialogResult.Abort;
            }

            Sage.CRE300.Accounting.JCMasterRepository jrepo = new Sage.CRE300.Accounting.JCMasterRepository();
            jrepo.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);

            IEnumerable<ILienWaiverCompliance> currentLienWaivers = _lwg.GetLienWaiverRecordsToBeGenerated(apm_file_num, jrepo);

            if (currentLienWaivers.Count() < 1)
            {
                // No accumulated records also returns Abort and leaves the cache unchanged.
                return (Int16)DialogResult.Abort;
            }

            List<LienWaiverQuickReceive> newLienWaivers = new List<LienWaiverQuickReceive>();
            foreach (ILienWaiverCompliance lw in currentLienWaivers)
            {
                newLienWaivers.Add(new LienWaiverQuickReceive(lw));
            }

            QuickReceiveListKey key = new QuickReceiveListKey(vendor, invoice);
            List<LienWaiverQuickReceive> originalCopyOfSave = null;
            // If the Lien Waivers were previously generated go through and make sure that they are still the same data...
            if (LienWaivers.ContainsKey(key))
            {
                // originalCopyOfSave holds Copy() snapshots of the cached list so a Cancel can
                // restore the pre-dialog state. It stays null when nothing was cached, which tells
                // the Cancel branch to remove the key instead.
                List<LienWaiverQuickReceive> previousLienWaivers = LienWaivers[key];
                originalCopyOfSave = new List<LienWaiverQuickReceive>();
                foreach (LienWaiverQuickReceive lwqr in previousLienWaivers)
                {
                    originalCopyOfSave.Add(lwqr.Copy());
                }

                // The merge result is ignored here. Matched previous records replace their slots
                // in newLienWaivers either way, and the merged list is what the form shows.
                updateGeneratedLienWaiversWithPreviousInformation(previousLienWaivers, newLienWaivers);
            }
            else
            {
                // Otherwise, go through and check direct to the database for whether or not the data has changed.
                Sage.CRE300.Accounting.APInvoiceRepository invRepo = new Sage.CRE300.Accounting.APInvoiceRepository();
                invRepo.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, api_file_num);
                List<LienWaiverQuickReceive> previousLienWaivers = invRepo.GetQuickReceiveLienWaiversByVendorInvoice(vendor, invoice).ToList();
                // In this branch the previous records are the stored rows, so marks saved earlier
                // reappear on the new list. With no stored rows, the list is shown as generated.
                updateGeneratedLienWaiversWithPreviousInformation(previousLienWaivers, newLienWaivers);
            }

            // The merged list becomes the cache entry before the dialog, so the form works on the
            // cached list.
            LienWaivers[key] = newLienWaivers;

            QuickReceiveForm frm = new QuickReceiveForm(invoice);
            foreach (LienWaiverQuickReceive qr in LienWaivers[key])
            {
                // Display names come from the job cost repository opened above. A record whose
                // secondary vendor lookup returns null keeps its current name.
                Sage.CRE300.Accounting.Domain.JCSecondaryVendor svdr = jrepo.GetSecondaryVendor(qr.SecondaryVendorId);
                if (svdr != null) qr.SecondaryVendorName = svdr.SecondaryVendorName;
            }

            frm.LienWaivers = LienWaivers[key];

            // Snapshot of the list as handed to the form, used only to detect Received or Final
            // toggles after the dialog closes.
            List<LienWaiverQuickReceive> cpyPreSave = new List<LienWaiverQuickReceive>();
            foreach (LienWaiverQuickReceive lwqr in frm.LienWaivers)
            {
                cpyPreSave.Add(lwqr.Copy());
            }
            
            DialogResult res = frm.ShowDialog();
            // Cancel rolls the cache back to the pre-dialog snapshot when one exists. Otherwise it
            // removes the key, so QuickReceiveLienWaiversHaveBeenGenerated reports false again.
            if (res == System.Windows.Forms.DialogResult.Cancel)
            {
                if (originalCopyOfSave == null)
                {
                    LienWaivers.Remove(key);
                }
                else
                {
                    LienWaivers[key] = originalCopyOfSave;
                }
            }
            else
            {
                // Any other result keeps the edited cache and compares Received and Final by index
                // against the snapshot; the first difference sets the out flag. The index pairing
                // relies on the form keeping the list's order and count. Example: with 3 records
                // where only the second's Received flipped, the loop stops at i = 1 with the flag
                // set to true.
                int numInCollection = frm.LienWaivers.Count();
                for (int i = 0; i < numInCollection; i++)
                {
                    if ((frm.LienWaivers.ElementAt(i).Received != cpyPreSave.ElementAt(i).Received) ||
                       (frm.LienWaivers.ElementAt(i).Final != cpyPreSave.ElementAt(i).Final))
                    {
                        changes_made_in_dialog = true;
                        break;
                    }
                }
            }
            // The caller gets the dialog's own result as Int16, whatever branch ran.
            return (Int16)res;
        }

        public Boolean QuickReceiveLienWaiversHaveBeenGenerated(String vendor, String invoice)
        {
            // Checks only the in-memory cache; stored repository rows are not consulted and no
            // company check runs first.
            return LienWaivers.ContainsKey(new QuickReceiveListKey(vendor, invoice));
        }

        public Boolean QuickReceiveLienWaiversHaveBeenAccumulated(short apm_file_num, short jcm_file_num)
        {
            Sage.CRE300.Accounting.JCMasterRepository jrepo = new Sage.CRE300.Accounting.JCMasterRepository();
            jrepo.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);

            // A job cost session is opened only so the generator can produce its current records.
            // The method returns true when at least one record would be generated.
            IEnumerable<ILienWaiverCompliance> currentLienWaivers = _lwg.GetLienWaiverRecordsToBeGenerated(apm_file_num, jrepo);

            return currentLienWaivers.Count() > 0;
        }

        private bool LienWaiverQuickReceiveRepresentTheSameRecord(LienWaiverQuickReceive qr1, LienWaiverQuickReceive qr2)
        {
            // Types 4 and 3 are folded onto 2 and 1 before comparing, so a record whose type moved
            // between 4 and 2, or between 3 and 1, still counts as the same record. Example: types
            // 4 and 2 both become 2 and pass, while types 2 and 1 do not.
            short qr1Type = qr1.LienWaiverType;
            //attempt the Final/Conditional First type matching
            if (qr1Type == 4)
                qr1Type = 2;
            else if (qr1Type == 3)
                qr1Type = 1;

            short qr2Type = qr2.LienWaiverType;
            //attempt the Final/Conditional First type matching
            if (qr2Type == 4)
                qr2Type = 2;
            else if (qr2Type == 3)
                qr2Type = 1;

            // These fields must all agree: vendor, job, commitment and invoice by ordinal string
            // equality, the folded type and vendor level, and secondary vendor id within 0.1.
            // ThroughDate must be equal or missing on both, and both amounts must be within 0.001.
            // Received, Final and DateReceived are not compared, so a record keeps its identity
            // when only those marks differ. A null string on qr1 throws.
            if (qr1.PrimaryVendor.Equals(qr2.PrimaryVendor) &&
                qr1.Job.Equals(qr2.Job) &&
                qr1.Commitment.Equals(qr2.Commitment) &&
                qr1.Invoice.Equals(qr2.Invoice) &&
                (qr1Type == qr2Type) &&
                (qr1.VendorLevel == qr2.VendorLevel) &&
                (Math.Abs((qr1.SecondaryVendorId) - (qr2.SecondaryVendorId)) < 0.1) &&
                (((qr1.ThroughDate.HasValue && qr2.ThroughDate.HasValue && (DateTime.Compare(qr1.ThroughDate.Value, qr2.ThroughDate.Value) == 0)) ||
                (!qr1.ThroughDate.HasValue && !qr2.ThroughDate.HasValue)))
                && (Math.Abs((qr1.InvoiceAmount - qr2.InvoiceAmount)) < 0.001)
                && (Math.Abs((qr1.LienWaiverAmount - qr2.LienWaiverAmount)) < 0.001))
            {
                return true;
            }

            return false;
        }

        public Boolean QuickRecieveLienWaiversHaveChanged(String vendor, String invoice, short apm_file_num, short jcm_file_num, short api_file_num)
        {
            CheckForCompanyChange();

            QuickReceiveListKey key = new QuickReceiveListKey(vendor, invoice);
            // Without a cache entry there is nothing generated to compare, so the answer is false
            // even when accumulated records exist.
            if (!LienWaivers.ContainsKey(key))
            {
                return false;
            }

            Sage.CRE300.Accounting.JCMasterRepository jrepo = new Sage.CRE300.Accounting.JCMasterRepository();
            jrepo.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);

            IEnumerable<ILienWaiverCompliance> currentLienWaivers = _lwg.GetLienWaiverRecordsToBeGenerated(apm_file_num, jrepo);

            List<LienWaiverQuickReceive> newLienWaivers = new List<LienWaiverQuickReceive>();
            foreach (LienWaiverCompliance lw in currentLienWaivers)
            {
                newLienWaivers.Add(new LienWaiverQuickReceive(lw));
            }

            IEnumerable<LienWaiverQuickReceive> savedList = LienWaivers[key];

            // A different count is reported as a change without any matching.
            if (savedList.Count() != newLienWaivers.Count())
            {
                return true;
            }

            // Counts saved records that find at least one equal new record. With equal counts,
            // fewer matches than the count means some saved record has no counterpart. Example:
            // saved A and B against new A and C gives 1 match against 2, so the result is true.
            int matches = 0;
            foreach (LienWaiverQuickReceive savedLW in savedList)
            {
                for (int i = 0; i < newLienWaivers.Count(); i++)
                {
                    LienWaiverQuickReceive newLW = newLienWaivers[i];

                    if (LienWaiverQuickReceiveRepresentTheSameRecord(savedLW, newLW))
                    {
                        matches++;
                        break;
                    }
                }
            }

            if (matches != newLienWaivers.Count())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This method will take the final list and persist it to the database.
        /// </summary>
        public void Write(String vendor, String invoice, short apm_file_num, short jcm_file_num, short api_file_num)
        {
            CheckForCompanyChange();

            // An empty vendor or invoice, or no cache entry for the pair, returns silently without
            // touching the repository.
            if (String.IsNullOrEmpty(invoice))
            {
                return;
            }

            if (String.IsNullOrEmpty(vendor))
            {
                return;
            }

            QuickReceiveListKey key = new QuickReceiveListKey(vendor, invoice);
            IEnumerable<LienWaiverQuickReceive> currentLienWaivers = null;
            if (LienWaivers.ContainsKey(key))
            {
                currentLienWaivers = LienWaivers[key];
            }
            else
            {
                return;
            }


            Sage.CRE300.Accounting.APInvoiceRepository invRepo = new Sage.CRE300.Accounting.APInvoiceRepository();
            invRepo.OpenSession(Sage.Data.CRE.CRESessionFactory.GetCRESession().CompanyDataFolder, api_file_num);
            // Stored rows for the pair are read first so they can be compared with, and replaced
            // by, the cached list.
            List<LienWaiverQuickReceive> previousLienWaivers = invRepo.GetQuickReceiveLienWaiversByVendorInvoice(vendor, invoice).ToList();

            // If there aren't any previously generated Lien Waivers, go ahead and write the records in the list to the table.
            if (previousLienWaivers == null || previousLienWaivers.Count == 0)
            {
                // With nothing stored, every cached record is added. This branch returns before
                // the final Remove, so the cache entry remains afterwards.
                if (currentLienWaivers != null)
                {
                    foreach (LienWaiverQuickReceive lwqr in currentLienWaivers)
                    {
                        invRepo.Add(lwqr);
                    }
                }
                return;
            }
            else
            {
                // There are Quick Receive Lien Waivers in the database...
                if (currentLienWaivers != null)
                {
                    // There are some being added...
                    foreach (LienWaiverQuickReceive lwqr in currentLienWaivers)
                    {
                        // Of the lwqr's in the database that we are adding...
                        foreach (LienWaiverQuickReceive prevLW in previousLienWaivers)
                        {
                            // See if the record changed, but it still exists.
                            if (LienWaiverQuickReceiveRepresentTheSameRecord(prevLW, lwqr))
                            {
                                // See if the record is not the same...
                                if (prevLW.Received != lwqr.Received || (prevLW.DateReceived != lwqr.DateReceived) || (prevLW.LienWaiverType != lwqr.LienWaiverType))
                                {
                                    // A stored row equal in identity whose Received, DateReceived
                                    // or LienWaiverType differs from the cached record takes those
                                    // three values and is updated.
                                    prevLW.Received = lwqr.Received;
                                    prevLW.DateReceived = lwqr.DateReceived; 
                                    prevLW.LienWaiverType = lwqr.LienWaiverType;
                                    invRepo.Update(prevLW);
                                }
                            }
                        }

                        // Every cached record is added, whether or not a stored match was found.
                        invRepo.Add(lwqr);
                    }
                }

                // Get rid of the lien waivers that were previously in the database...
                foreach (LienWaiverQuickReceive prevLW in previousLienWaivers)
                {
                    // Every row read at the start is then passed to Remove, so in this branch all
                    // adds come before all removals.
                    invRepo.Remove(prevLW);
                }
            }
            // The cache entry is dropped once this branch has written the repository.
            LienWaivers.Remove(key);
        }

        public void Read()
        {
            // Read only runs the company check, so a caller can reset the cache after switching
            // companies with no other effect.
            CheckForCompanyChange();
        }
    }
}
