using System;
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The compliance records of the job cost master file (JCM) of a company, in the tables
    /// JCM_MASTER_* of the company's data; the job's status is the job record's (JCM_MASTER_JOB).
    /// </summary>
    public class JCMasterRepository : Repository, IJCMasterRepository
    {
        private const string JobTable = "JCM_MASTER_JOB";
        private const string JobComplianceTable = "JCM_MASTER_JOB_COMPLIANCE";
        private const string JobMiscTable = "JCM_MASTER_JOB_MISC";
        private const string CommitmentTable = "JCM_MASTER_COMMITMENT_DETAIL";
        private const string CommitmentItemTable = "JCM_MASTER_COMMITMENT_ITEM";
        private const string CommitmentInsuranceTable = "JCM_MASTER_COMMITMENT_INSURANCE";
        private const string SecondaryVendorTable = "JCM_MASTER_SECONDARY_VENDOR";
        private const string LienWaiverTable = "JCM_MASTER_LIEN_WAIVER_COMPLIANCE";
        private const string CertifiedReportTable = "JCM_MASTER_CERTIFIED_REPORT";
        private const string ControlsTable = "JCM_MASTER_COMPLIANCE_CONTROLS";

        /// <summary>The job status of closed or completed jobs.</summary>
        private const short ClosedJobStatus = 3;

        #region Jobs

        public IJobCompliance GetJobCompliance(string job)
        {
            return ReadOne<JobCompliance>(JobComplianceTable, "JOB = __param0", job);
        }

        public bool JobIsClosed(string job)
        {
            object status = ReadValue(JobTable, "JSTATUS", "JOB = __param0", job);
            return status != null && Convert.ToInt16(status) == ClosedJobStatus;
        }

        /// <summary>The job as a pick list shows it: its number and description.</summary>
        public JobComboItem GetJobComboItemByJob(string job)
        {
            return new JobComboItem(job, (string)ReadValue(JobTable, "JDESC", "JOB = __param0", job) ?? string.Empty);
        }

        public DayOfWeek GetDayOfWeekEndForCertifiedReports(string job)
        {
            JobCompliance compliance = ReadOne<JobCompliance>(JobComplianceTable, "JOB = __param0", job);
            return compliance == null ? DayOfWeek.Sunday : (DayOfWeek)compliance.DayOfWeekEndForCertRpt;
        }

        #endregion

        #region Commitments

        public ICommitment GetCommitmentDetail(string commitment)
        {
            return ReadOne<CommitmentDetail>(CommitmentTable, "COMMITMENT = __param0", commitment);
        }

        public string GetVendorOnCommitment(string commitment)
        {
            return (string)ReadValue(CommitmentTable, "VENDOR", "COMMITMENT = __param0", commitment) ?? string.Empty;
        }

        public string GetPrimaryVendor(string commitment)
        {
            return GetVendorOnCommitment(commitment);
        }

        public DateTime? GetCommitmentStart(string commitment)
        {
            return (DateTime?)ReadValue(CommitmentTable, "ACTUALSTARTDATE", "COMMITMENT = __param0", commitment);
        }

        public DateTime? GetCommitmentCompletionDate(string commitment)
        {
            return (DateTime?)ReadValue(CommitmentTable, "COMPLETIONDATE", "COMMITMENT = __param0", commitment);
        }

        public bool CommitmentIsClosed(string commitment)
        {
            return true.Equals(ReadValue(CommitmentTable, "CLOSED", "COMMITMENT = __param0", commitment));
        }

        public IEnumerable<string> GetJobsOnCommitment(string commitment)
        {
            List<string> jobs = new List<string>();
            foreach (CommitmentItem item in Read<CommitmentItem>(CommitmentItemTable, "COMMITMENT = __param0", commitment))
            {
                if (!jobs.Contains(item.Job))
                {
                    jobs.Add(item.Job);
                }
            }
            return jobs;
        }

        public ICommitmentInsuranceFlat GetCommitmentInsuranceByCommitment(string commitment)
        {
            return ReadOne<CommitmentInsuranceFlat>(CommitmentInsuranceTable, "COMMITMENT = __param0", commitment);
        }

        public IEnumerable<JCSecondaryVendor> GetSecondaryVendors(string commitment)
        {
            return Read<JCSecondaryVendor>(SecondaryVendorTable, "COMMITMENT = __param0", commitment);
        }

        public JCSecondaryVendor GetSecondaryVendor(double secondaryVendorId)
        {
            return ReadOne<JCSecondaryVendor>(SecondaryVendorTable, "SECONDARYVENDORID = __param0", secondaryVendorId);
        }

        public void Remove(IJCSecondaryVendor secondaryVendor)
        {
            Delete(SecondaryVendorTable, "SECONDARYVENDORID = __param0", secondaryVendor.SecondaryVendorId);
        }

        #endregion

        #region Lien waivers

        public ILienWaiverCompliance GetLienWaiver(double lienWaiverId)
        {
            return ReadOne<LienWaiverCompliance>(LienWaiverTable, "LIENWAIVERID = __param0", lienWaiverId);
        }

        public IEnumerable<ILienWaiverCompliance> GetLienWaiversByJob(string job, bool includeVoided)
        {
            return Read<LienWaiverCompliance>(LienWaiverTable, "JOB = __param0" + VoidedCondition(includeVoided), job);
        }

        public IEnumerable<ILienWaiverCompliance> GetLienWaiversByVendor(string vendor)
        {
            return Read<LienWaiverCompliance>(LienWaiverTable, "PRIMARYVENDOR = __param0", vendor);
        }

        public IEnumerable<ILienWaiverCompliance> GetAllLienWaiversByJobVendor(string job, string vendor, bool includeVoided)
        {
            return Read<LienWaiverCompliance>(LienWaiverTable, "JOB = __param0 AND PRIMARYVENDOR = __param1" + VoidedCondition(includeVoided), job, vendor);
        }

        public IEnumerable<ILienWaiverCompliance> GetSecondaryLienWaivers(double primaryLienWaiverId, bool includeVoided)
        {
            return Read<LienWaiverCompliance>(LienWaiverTable, "PRIMARYLIENWAIVERID = __param0 AND VENDORLEVEL = 2" + VoidedCondition(includeVoided),
                primaryLienWaiverId);
        }

        public bool FinalLienWaiverExists(string vendor, string job, string commitment, bool isConditional, double secondaryVendorId)
        {
            return ReadValue(LienWaiverTable, "LIENWAIVERID", "PRIMARYVENDOR = __param0 AND JOB = __param1 AND COMMITMENT = __param2"
                + " AND SECONDARYVENDORID = __param3 AND LIENWAIVERTYPE = __param4 AND VOIDED = false",
                vendor, job, commitment, secondaryVendorId, (short)(isConditional ? 3 : 4)) != null;
        }

        /// <summary>Gives the waiver the next lien waiver ID.</summary>
        public void ReserveLienWaiverID(ref LienWaiverCompliance lienWaiver)
        {
            lienWaiver.LienWaiverId = NextNumber(ControlsTable, "LASTLIENWAIVERID");
        }

        public void WriteLienWaiver(ILienWaiverCompliance lienWaiver)
        {
            if (lienWaiver.LienWaiverId < 0.5)
            {
                lienWaiver.LienWaiverId = NextNumber(ControlsTable, "LASTLIENWAIVERID");
            }
            Insert(LienWaiverTable, lienWaiver);
        }

        public void Update(ILienWaiverCompliance lienWaiver)
        {
            Update(LienWaiverTable, lienWaiver, "LIENWAIVERID = __param0", lienWaiver.LienWaiverId);
        }

        private static string VoidedCondition(bool includeVoided)
        {
            return includeVoided ? string.Empty : " AND VOIDED = false";
        }

        #endregion

        #region Certified reports

        public IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJob(string job)
        {
            return Read<CertifiedReport>(CertifiedReportTable, "JOB = __param0", job);
        }

        public IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJobVendor(string job, string vendor)
        {
            return Read<CertifiedReport>(CertifiedReportTable, "JOB = __param0 AND PRIMARYVENDOR = __param1", job, vendor);
        }

        public IEnumerable<ICertifiedReport> GetAllCertifiedReportsByPrimaryVendor(string vendor)
        {
            return Read<CertifiedReport>(CertifiedReportTable, "PRIMARYVENDOR = __param0", vendor);
        }

        public IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJobVendorFinal(string job, string vendor, bool final)
        {
            return Read<CertifiedReport>(CertifiedReportTable, "JOB = __param0 AND PRIMARYVENDOR = __param1 AND FINAL = __param2", job, vendor, final);
        }

        public IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJobVendorCompliant(string job, string vendor, bool compliant)
        {
            return Read<CertifiedReport>(CertifiedReportTable, "JOB = __param0 AND PRIMARYVENDOR = __param1 AND COMPLIANT = __param2", job, vendor, compliant);
        }

        public bool FinalCertifiedReportExists(string commitment, string primaryVendor, double secondaryVendorId, string job)
        {
            return ReadValue(CertifiedReportTable, "CERTIFIEDREPORTID", "COMMITMENT = __param0 AND PRIMARYVENDOR = __param1"
                + " AND SECONDARYVENDORID = __param2 AND JOB = __param3 AND FINAL = true", commitment, primaryVendor, secondaryVendorId, job) != null;
        }

        /// <summary>Writes a new certified report with the next certified report ID.</summary>
        public void CreateCertifiedReport(CertifiedReport certifiedReport)
        {
            certifiedReport.CertifiedReportId = NextNumber(ControlsTable, "LASTCERTIFIEDREPORTID");
            Insert(CertifiedReportTable, certifiedReport);
        }

        public DateTime? GetLastCertifiedReportGenDate(string commitment)
        {
            return (DateTime?)ReadValue(CommitmentTable, "LASTCERTIFIEDREPORTGENDATE", "COMMITMENT = __param0", commitment);
        }

        public void UpdateLastCertifiedReportGenDate(string commitment, DateTime lastGenerated)
        {
            CommitmentDetail detail = (CommitmentDetail)GetCommitmentDetail(commitment);
            detail.LastCertifiedReportGenDate = lastGenerated;
            Update(CommitmentTable, detail, "COMMITMENT = __param0", commitment);
        }

        /// <summary>Runs the generation for every commitment of the file.</summary>
        public static void GenerateCertifiedReportsForAllCommitments(Action<string, JCMasterRepository, APMasterRepository> generate,
            JCMasterRepository jcmRepository, APMasterRepository apmRepository)
        {
            foreach (CommitmentDetail commitment in jcmRepository.Read<CommitmentDetail>(CommitmentTable, string.Empty))
            {
                generate(commitment.Commitment, jcmRepository, apmRepository);
            }
        }

        #endregion

        #region Job compliance items

        public IEnumerable<IJobMisc> GetAllJobMiscByJob(string job)
        {
            return Read<JobMisc>(JobMiscTable, "JOB = __param0", job);
        }

        public IEnumerable<IJobMisc> GetAllJobMiscByPrimaryVendor(string vendor)
        {
            return Read<JobMisc>(JobMiscTable, "VENDOR = __param0", vendor);
        }

        /// <summary>The items of a vendor on a job, as a list that the caller may add to.</summary>
        public IEnumerable<IJobMisc> GetAllJobMiscByJobVendor(string job, string vendor)
        {
            return new List<IJobMisc>(Read<JobMisc>(JobMiscTable, "JOB = __param0 AND VENDOR = __param1", job, vendor));
        }

        /// <summary>Gives a new item the next job compliance item ID.</summary>
        public void Initialize(JobMisc jobMisc)
        {
            jobMisc.JobMiscComplianceId = NextNumber(ControlsTable, "LASTJOBMISCCOMPLIANCEID");
        }

        public void Add(JobMisc jobMisc)
        {
            Insert(JobMiscTable, jobMisc);
        }

        #endregion

        /// <summary>A line of a commitment (JCM_MASTER_COMMITMENT_ITEM): the job it is for.</summary>
        private class CommitmentItem
        {
            public string Commitment { get; set; }
            public string Job { get; set; }
        }
    }
}
