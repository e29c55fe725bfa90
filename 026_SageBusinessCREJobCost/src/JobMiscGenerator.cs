/*
 * Copies a vendor's required compliance items onto each job on a commitment. It loads the
 * commitment from the job-cost master to find the vendor and the jobs, and reads that vendor's
 * misc items from the payables master. For each job with a compliance record, it adds every
 * required vendor item whose jurisdiction fits, skipping items the job already has with identical
 * fields. New items are added to the per-job list as they are created, so duplicates within one
 * run are also skipped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Exposed to COM by ProgId and Guid. ClassInterfaceType.None means COM clients reach it only
    /// through IJobMiscGenerator.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ProgId("Sage.Business.CRE.JobCost.JobMiscGenerator")]
    [Guid("01CE4F40-E261-43CB-A5A9-36AE86C7F0DF")]
    public class JobMiscGenerator : IJobMiscGenerator
    {
        public void GenerateJobMiscItems(string commitment, short apm_file_num, short jcm_file_num)
        {
            JCMasterRepository jcm_repo = new JCMasterRepository();
            // Each repository opens its own session on the company data folder, using the file
            // number passed in for that master.
            jcm_repo.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, jcm_file_num);

            ICommitment commitmentDetail = jcm_repo.GetCommitmentDetail(commitment);

            APMasterRepository apm_repo = new APMasterRepository();
            apm_repo.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, apm_file_num);

            IEnumerable<IVendorMiscFlat> vendor_misc_collection = apm_repo.GetVendorMiscByVendor(commitmentDetail.Vendor);
            IEnumerable<string> job_collection = jcm_repo.GetJobsOnCommitment(commitment);
            List<IJobCompliance> job_compliance_collection = new List<IJobCompliance>();

            // Jobs with no compliance record are left out, so no items are generated for them.
            foreach (string job in job_collection)
            {
                IJobCompliance job_compliance = jcm_repo.GetJobCompliance(job);
                if (job_compliance != null)
                {
                    job_compliance_collection.Add(jcm_repo.GetJobCompliance(job));
                }
            }

            foreach (IJobCompliance job_compliance in job_compliance_collection)
            {
                // Existing items for this job and vendor. Items added below are appended here, so
                // later vendor rows are compared against them too.
                List<IJobMisc> job_misc_collection = jcm_repo.GetAllJobMiscByJobVendor(job_compliance.Job, commitmentDetail.Vendor) as List<IJobMisc>;

                foreach (IVendorMiscFlat vendor_misc in vendor_misc_collection)
                {
                    // Items marked neither required on job nor required for final compliance are
                    // never copied.
                    if (vendor_misc.VMRequiredOnJob || vendor_misc.VMRequiredForFinalCompliance)
                    {
                        // A vendor item with jurisdiction Not Specified applies to every job.
                        // Otherwise it must equal the job's jurisdiction exactly, e.g. an item for
                        // one jurisdiction is copied only to jobs in that same jurisdiction.
                        if (vendor_misc.VMJurisdiction.Equals("Not Specified") || vendor_misc.VMJurisdiction.Equals(job_compliance.Jurisdiction))
                        {
                            bool blnExists = JobMiscExists(job_misc_collection, job_compliance.Job, vendor_misc);

                            if (!blnExists)
                            {
                                JobMisc job_misc = CreateJobMisc(job_compliance.Job, vendor_misc);
                                // The new item is initialized by the repository before it is
                                // added.
                                jcm_repo.Initialize(job_misc);
                                jcm_repo.Add(job_misc);
                                job_misc_collection.Add(job_misc);   
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Returns true at the first item matching on all six fields. String Equals is ordinal and
        /// case-sensitive, so an existing item that differs only in letter case or in one required
        /// flag counts as absent, and a new item is created.
        /// </summary>
        private bool JobMiscExists(List<IJobMisc> jobMiscCollection, string job, IVendorMiscFlat vendorMisc)
        {
            bool blnRetVal = false;

            foreach(IJobMisc job_misc in jobMiscCollection)
            {
                if (job_misc.Job.Equals(job) && 
                    job_misc.Vendor.Equals(vendorMisc.VMVendor) &&
                    job_misc.ComplianceType.Equals(vendorMisc.VMComplianceType) &&
                    job_misc.Description.Equals(vendorMisc.VMDescription) &&
                    job_misc.Required == vendorMisc.VMRequiredOnJob &&
                    job_misc.RequiredForFinalCompliance == vendorMisc.VMRequiredForFinalCompliance)
                {
                    blnRetVal = true;
                    break;
                }
            }

            return blnRetVal;
        }

        /// <summary>
        /// Builds an unsaved item for the job, copying the vendor, type, description and both
        /// required flags from the vendor row.
        /// </summary>
        private JobMisc CreateJobMisc(string job, IVendorMiscFlat vendorMisc)
        {
            JobMisc job_misc = new JobMisc();
            job_misc.Job = job;
            job_misc.Vendor = vendorMisc.VMVendor;
            job_misc.ComplianceType = vendorMisc.VMComplianceType;
            job_misc.Description = vendorMisc.VMDescription;
            job_misc.Required = vendorMisc.VMRequiredOnJob;
            job_misc.RequiredForFinalCompliance = vendorMisc.VMRequiredForFinalCompliance;

            return job_misc;
        }
    }
}
