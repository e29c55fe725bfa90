/*
 * Declares the reads and writes the compliance screens make against the job cost master file:
 * jobs, commitments and their secondary vendors, lien waivers, certified reports and job
 * compliance items. Lookups are keyed by job, vendor, commitment or record ID, and several take
 * includeVoided to keep or drop voided waivers. New records are numbered by Initialize or, for
 * waivers and certified reports, by the write itself, and Update and Remove find a record by its
 * ID.
 */
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The compliance records of the job cost master file: lien waivers, certified reports, job
    /// compliance items, commitments and their secondary vendors.
    /// </summary>
    public interface IJCMasterRepository
    {
        IJobCompliance GetJobCompliance(string job);

        ICommitment GetCommitmentDetail(string commitment);

        /// <summary>
        /// JCMasterRepository gives an empty string, never null, when the lookup yields nothing.
        /// </summary>
        string GetVendorOnCommitment(string commitment);

        /// <summary>
        /// Each job appears once, in the order first met among the commitment's lines.
        /// </summary>
        IEnumerable<string> GetJobsOnCommitment(string commitment);

        JobComboItem GetJobComboItemByJob(string job);

        IEnumerable<JCSecondaryVendor> GetSecondaryVendors(string commitment);

        JCSecondaryVendor GetSecondaryVendor(double secondaryVendorId);

        /// <summary>
        /// Only the secondary vendor's ID is used to find the row to delete.
        /// </summary>
        void Remove(IJCSecondaryVendor secondaryVendor);

        ILienWaiverCompliance GetLienWaiver(double lienWaiverId);

        /// <summary>
        /// With includeVoided false, voided waivers are left out.
        /// </summary>
        IEnumerable<ILienWaiverCompliance> GetLienWaiversByJob(string job, bool includeVoided);

        IEnumerable<ILienWaiverCompliance> GetLienWaiversByVendor(string vendor);

        IEnumerable<ILienWaiverCompliance> GetAllLienWaiversByJobVendor(string job, string vendor, bool includeVoided);

        /// <summary>The waivers of the secondary vendors written with a primary vendor's waiver.</summary>
        IEnumerable<ILienWaiverCompliance> GetSecondaryLienWaivers(double primaryLienWaiverId, bool includeVoided);

        /// <summary>True when a final waiver of the kind (conditional or not) stands for the vendor level.</summary>
        bool FinalLienWaiverExists(string vendor, string job, string commitment, bool isConditional, double secondaryVendorId);

        /// <summary>Writes a new waiver; one without an ID gets the next one.</summary>
        void WriteLienWaiver(ILienWaiverCompliance lienWaiver);

        /// <summary>
        /// Rewrites the stored waiver whose ID equals lienWaiver.LienWaiverId.
        /// </summary>
        void Update(ILienWaiverCompliance lienWaiver);

        IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJob(string job);

        IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJobVendor(string job, string vendor);

        IEnumerable<ICertifiedReport> GetAllCertifiedReportsByPrimaryVendor(string vendor);

        IEnumerable<IJobMisc> GetAllJobMiscByJob(string job);

        IEnumerable<IJobMisc> GetAllJobMiscByPrimaryVendor(string vendor);

        string GetDataFolder();

        /// <summary>
        /// Only jobs whose status is not closed, ordered by job number.
        /// </summary>
        IEnumerable<JobComboItem> GetAllJobComboItems();

        /// <summary>
        /// An empty job or vendor drops that filter, so both empty gives every commitment.
        /// </summary>
        IEnumerable<ICommitmentComboItem> GetAllCommitmentComboItemsForJobAndVendor(string job, string vendor);

        ICommitmentComboItem GetCommitmentComboItemByCommitment(string commitment);

        IEnumerable<JCSecondaryVendor> GetSecondaryVendorsForJob(string job);

        CommitmentInsuranceMgr GetCommitmentInsuranceForJob(string job);

        /// <summary>
        /// An empty vendor keeps the job's waivers of every primary vendor.
        /// </summary>
        IEnumerable<ILienWaiverCompliance> GetLienWaiversByJobVendorVoided(string job, string vendor, bool voided);

        IEnumerable<ILienWaiverCompliance> GetLienWaiversByJobVendorReceived(string job, string vendor, bool received, bool includeVoided);

        IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJobCompliant(string job, bool compliant);

        IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJobVendorCompliant(string job, string vendor, bool compliant);

        IEnumerable<IJobMisc> GetAllJobMiscByJobVendor(string job, string vendor);

        /// <summary>
        /// Draws the next ID for the new record from its counter; for job compliance items this
        /// must run before Add, which writes the item with whatever ID it already has.
        /// </summary>
        void Initialize(LienWaiverCompliance lienWaiver);

        void Initialize(CertifiedReport certifiedReport);

        void Initialize(JobMisc jobMisc);

        /// <summary>
        /// Lien waivers and certified reports that reach Add with no ID are numbered there, so
        /// Initialize is optional for them.
        /// </summary>
        void Add(LienWaiverCompliance lienWaiver);

        void Add(CertifiedReport certifiedReport);

        void Add(JobMisc jobMisc);

        /// <summary>
        /// Keyed on the record's ID, as are the Remove overloads below.
        /// </summary>
        void Update(LienWaiverCompliance lienWaiver);

        void Update(CertifiedReport certifiedReport);

        void Update(JobMisc jobMisc);

        void Remove(LienWaiverCompliance lienWaiver);

        void Remove(CertifiedReport certifiedReport);

        void Remove(JobMisc jobMisc);
    }
}
