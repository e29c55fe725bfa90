/*
 * Reads and writes the compliance records of a company's job cost master tables through the
 * helpers of ComplianceRepository, passing each filter as condition text in which __param0,
 * __param1 and so on stand for the values that follow it. New IDs come from NextNumber on counter
 * columns of the compliance controls table, and the methods that number a new waiver, certified
 * report, job compliance item or commitment policy each use that kind's own counter. Each added or
 * updated commitment policy is also folded, by its type, into the commitment's insurance record.
 * Job pick lists leave out closed jobs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The compliance records of the job cost master file (JCM) of a company, in the tables
    /// JCM_MASTER_* of the company's data; the job's status is the job record's (JCM_MASTER_JOB).
    /// </summary>
    public class JCMasterRepository : ComplianceRepository, IJCMasterRepository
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
        /// <summary>
        /// Holds the counter columns passed to NextNumber: LASTLIENWAIVERID, LASTCERTIFIEDREPORTID,
        /// LASTJOBMISCCOMPLIANCEID and LASTCOMMITMENTINSURANCEID.
        /// </summary>
        private const string ControlsTable = "JCM_MASTER_COMPLIANCE_CONTROLS";
        private const string CommitmentPolicyTable = "JCM_MASTER_COMMITMENT_INSURANCE_POLICY";
        /// <summary>
        /// Read only for a commitment's description, through its SUB and SDESC columns.
        /// </summary>
        private const string JobCostCommitmentTable = "JCM_MASTER_COMMITMENT";

        /// <summary>The job status of closed or completed jobs.</summary>
        private const short ClosedJobStatus = 3;

        #region Jobs

        public IJobCompliance GetJobCompliance(string job)
        {
            return ReadOne<JobCompliance>(JobComplianceTable, "JOB = __param0", job);
        }

        public bool JobIsClosed(string job)
        {
            // The status comes back as a raw value and is converted, so a job with no record,
            // giving null, counts as open.
            object status = ReadValue(JobTable, "JSTATUS", "JOB = __param0", job);
            return status != null && Convert.ToInt16(status) == ClosedJobStatus;
        }

        /// <summary>The job as a pick list shows it: its number and description.</summary>
        public JobComboItem GetJobComboItemByJob(string job)
        {
            JobRecord record = ReadOne<JobRecord>(JobTable, "JOB = __param0", job);
            // A missing description becomes an empty string, so JobDisplayMember shows only the
            // number: job 1001 without a description shows "1001".
            return record == null ? null : new JobComboItem(job, record.JDesc ?? string.Empty) { Status = record.JStatus };
        }

        public DayOfWeek GetDayOfWeekEndForCertifiedReports(string job)
        {
            JobCompliance compliance = ReadOne<JobCompliance>(JobComplianceTable, "JOB = __param0", job);
            // Without a compliance record the week ends on Sunday; otherwise the stored number is
            // cast straight to DayOfWeek, where 0 is Sunday and 6 Saturday.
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
            // The value is cast to string and replaced by an empty string when the lookup yields
            // null, so callers compare with "" rather than test for null.
            return (string)ReadValue(CommitmentTable, "VENDOR", "COMMITMENT = __param0", commitment) ?? string.Empty;
        }

        public string GetPrimaryVendor(string commitment)
        {
            // The commitment's VENDOR column serves as its primary vendor, so this is the same
            // lookup.
            return GetVendorOnCommitment(commitment);
        }

        public DateTime? GetCommitmentStart(string commitment)
        {
            // The cast to DateTime? turns a null lookup into a null date; the completion date
            // below works the same way.
            return (DateTime?)ReadValue(CommitmentTable, "ACTUALSTARTDATE", "COMMITMENT = __param0", commitment);
        }

        public DateTime? GetCommitmentCompletionDate(string commitment)
        {
            return (DateTime?)ReadValue(CommitmentTable, "COMPLETIONDATE", "COMMITMENT = __param0", commitment);
        }

        public bool CommitmentIsClosed(string commitment)
        {
            // Equals on true is false for null or any non-boolean value, so a commitment not found
            // reads as open.
            return true.Equals(ReadValue(CommitmentTable, "CLOSED", "COMMITMENT = __param0", commitment));
        }

        public IEnumerable<string> GetJobsOnCommitment(string commitment)
        {
            List<string> jobs = new List<string>();
            // Several lines of one commitment may name the same job; the Contains check keeps each
            // once in first-seen order, so lines for jobs A, B, A give A, B.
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
            // Deletes by ID alone; no other field of the secondary vendor is consulted.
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
            // VoidedCondition only appends text to the condition, so the parameter list is the
            // same whether or not voided waivers are kept.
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
            // Secondary waivers are the vendor level 2 rows that point back to their primary
            // waiver through PRIMARYLIENWAIVERID.
            return Read<LienWaiverCompliance>(LienWaiverTable, "PRIMARYLIENWAIVERID = __param0 AND VENDORLEVEL = 2" + VoidedCondition(includeVoided),
                primaryLienWaiverId);
        }

        public bool FinalLienWaiverExists(string vendor, string job, string commitment, bool isConditional, double secondaryVendorId)
        {
            // The final waiver types are 3 and 4 (see LienWaiverQuickReceive.Final): conditional
            // asks for type 3, unconditional for 4. Matching SECONDARYVENDORID too makes the check
            // one vendor level at a time, and any non-voided match found by its ID means one
            // exists.
            return ReadValue(LienWaiverTable, "LIENWAIVERID", "PRIMARYVENDOR = __param0 AND JOB = __param1 AND COMMITMENT = __param2"
                + " AND SECONDARYVENDORID = __param3 AND LIENWAIVERTYPE = __param4 AND VOIDED = false",
                vendor, job, commitment, secondaryVendorId, (short)(isConditional ? 3 : 4)) != null;
        }

        /// <summary>Gives the waiver the next lien waiver ID.</summary>
        public void ReserveLienWaiverID(ref LienWaiverCompliance lienWaiver)
        {
            // Only draws the ID; nothing is written until WriteLienWaiver or Add.
            lienWaiver.LienWaiverId = NextNumber(ControlsTable, "LASTLIENWAIVERID");
        }

        public void WriteLienWaiver(ILienWaiverCompliance lienWaiver)
        {
            // IDs are held as double, so anything below 0.5 counts as unset: a zero ID draws the
            // next number, while an ID from Initialize or ReserveLienWaiverID is kept.
            if (lienWaiver.LienWaiverId < 0.5)
            {
                lienWaiver.LienWaiverId = NextNumber(ControlsTable, "LASTLIENWAIVERID");
            }
            LienWaiverCompliance record = lienWaiver as LienWaiverCompliance;
            if (record != null)
            {
                AddRecord(LienWaiverTable, record);
            }
            else
            {
                Insert(LienWaiverTable, lienWaiver);
            }
        }

        public void Update(ILienWaiverCompliance lienWaiver)
        {
            // Matches on a condition text, unlike the LienWaiverCompliance overload, which passes
            // the key column and value to UpdateRecord.
            Update(LienWaiverTable, lienWaiver, "LIENWAIVERID = __param0", lienWaiver.LienWaiverId);
        }

        private static string VoidedCondition(bool includeVoided)
        {
            // The clause begins with a space and AND, so it can only follow a condition that is
            // already there.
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
            // True when any report for this commitment, primary vendor, secondary vendor ID and
            // job is marked final; unlike the waiver check, voided status is not tested.
            return ReadValue(CertifiedReportTable, "CERTIFIEDREPORTID", "COMMITMENT = __param0 AND PRIMARYVENDOR = __param1"
                + " AND SECONDARYVENDORID = __param2 AND JOB = __param3 AND FINAL = true", commitment, primaryVendor, secondaryVendorId, job) != null;
        }

        /// <summary>Writes a new certified report with the next certified report ID.</summary>
        public void CreateCertifiedReport(CertifiedReport certifiedReport)
        {
            // Unlike Add, this always draws a new ID, even when the report already carries one.
            certifiedReport.CertifiedReportId = NextNumber(ControlsTable, "LASTCERTIFIEDREPORTID");
            AddRecord(CertifiedReportTable, certifiedReport);
        }

        public DateTime? GetLastCertifiedReportGenDate(string commitment)
        {
            return (DateTime?)ReadValue(CommitmentTable, "LASTCERTIFIEDREPORTGENDATE", "COMMITMENT = __param0", commitment);
        }

        public void UpdateLastCertifiedReportGenDate(string commitment, DateTime lastGenerated)
        {
            // The whole detail record is read, one field changed and the record written back keyed
            // by commitment; if the read yields null, setting the field throws a
            // NullReferenceException.
            CommitmentDetail detail = (CommitmentDetail)GetCommitmentDetail(commitment);
            detail.LastCertifiedReportGenDate = lastGenerated;
            Update(CommitmentTable, detail, "COMMITMENT = __param0", commitment);
        }

        /// <summary>Runs the generation for every commitment of the file.</summary>
        public static void GenerateCertifiedReportsForAllCommitments(Action<string, JCMasterRepository, APMasterRepository> generate,
            JCMasterRepository jcmRepository, APMasterRepository apmRepository)
        {
            // An empty condition reads every commitment detail row; each commitment ID is handed
            // to the callback with both repositories, and the callback does the generating.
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
            // Add writes the item with whatever ID it carries and draws none, so a new item must
            // pass through here first.
            jobMisc.JobMiscComplianceId = NextNumber(ControlsTable, "LASTJOBMISCCOMPLIANCEID");
        }

        public void Add(JobMisc jobMisc)
        {
            AddRecord(JobMiscTable, jobMisc);
        }

        public void Update(JobMisc jobMisc)
        {
            // UpdateRecord and RemoveRecord take the key column name and its value rather than a
            // condition text.
            UpdateRecord(JobMiscTable, jobMisc, "JOBMISCCOMPLIANCEID", jobMisc.JobMiscComplianceId);
        }

        public void Remove(JobMisc jobMisc)
        {
            RemoveRecord(JobMiscTable, jobMisc, "JOBMISCCOMPLIANCEID", jobMisc.JobMiscComplianceId);
        }

        #endregion

        #region Compliance management

        private ArrayList _rowLevelSecurity;

        /// <summary>The security levels whose jobs the session's lists hold (project management's task).</summary>
        public void EnableRLS(ArrayList securityLevels)
        {
            _rowLevelSecurity = securityLevels;
        }

        /// <summary>The open jobs, by number.</summary>
        public IEnumerable<JobComboItem> GetAllJobComboItems()
        {
            // Closed jobs are dropped in the query, and the rest sort by job number as text, so
            // "100" comes before "20"; a null description leaves JobDisplayMember as the bare
            // number.
            return Read<JobRecord>(JobTable, "JSTATUS <> __param0", ClosedJobStatus).OrderBy(j => j.Job)
                .Select(j => new JobComboItem(j.Job, j.JDesc) { Status = j.JStatus }).ToList();
        }

        /// <summary>The commitments with a line for the job (any job when none is given) of the vendor (any when none).</summary>
        public IEnumerable<ICommitmentComboItem> GetAllCommitmentComboItemsForJobAndVendor(string job, string vendor)
        {
            // With a job, the commitment IDs on its lines are gathered first, and null stands for
            // no job filter: if job J has lines on C1 and C2, only C1 and C2 survive the filter
            // below.
            List<string> onJob = string.IsNullOrEmpty(job) ? null
                : Read<CommitmentItem>(CommitmentItemTable, "JOB = __param0", job).Select(i => i.Commitment).ToList();
            // Every commitment detail row is read and filtered in memory; the vendor match ignores
            // case under the current culture, and results are ordered by commitment ID before each
            // is turned into a combo item.
            return Read<CommitmentDetail>(CommitmentTable, string.Empty)
                .Where(c => onJob == null || onJob.Contains(c.Commitment))
                .Where(c => string.IsNullOrEmpty(vendor) || string.Equals(c.Vendor, vendor, StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(c => c.Commitment)
                .Select(c => (ICommitmentComboItem)ToComboItem(c)).ToList();
        }

        /// <summary>The commitment, or null when the file holds none of that ID.</summary>
        public ICommitmentComboItem GetCommitmentComboItemByCommitment(string commitment)
        {
            CommitmentDetail detail = ReadOne<CommitmentDetail>(CommitmentTable, "COMMITMENT = __param0", commitment);
            return detail == null ? null : ToComboItem(detail);
        }

        private CommitmentComboItem ToComboItem(CommitmentDetail detail)
        {
            // Each commitment costs one more lookup for its description in JCM_MASTER_COMMITMENT,
            // matched on SUB; the description is empty when none is found.
            return new CommitmentComboItem
            {
                Commitment = detail.Commitment,
                Vendor = detail.Vendor,
                Description = (string)ReadValue(JobCostCommitmentTable, "SDESC", "SUB = __param0", detail.Commitment) ?? string.Empty
            };
        }

        public IEnumerable<JCSecondaryVendor> GetSecondaryVendorsForJob(string job)
        {
            // An empty vendor keeps the job's commitments of every vendor; then all secondary
            // vendor rows are read and only those on these commitments are kept.
            List<string> commitments = GetAllCommitmentComboItemsForJobAndVendor(job, string.Empty).Select(c => c.Commitment).ToList();
            return Read<JCSecondaryVendor>(SecondaryVendorTable, string.Empty).Where(v => commitments.Contains(v.Commitment)).ToList();
        }

        /// <summary>The policies of the commitments of the job.</summary>
        public CommitmentInsuranceMgr GetCommitmentInsuranceForJob(string job)
        {
            List<string> commitments = GetAllCommitmentComboItemsForJobAndVendor(job, string.Empty).Select(c => c.Commitment).ToList();
            // A policy is kept when it names the job itself or one of the job's commitments; the
            // manager is given this repository and the job along with them.
            return new CommitmentInsuranceMgr(this, job, Read<CommitmentInsurance>(CommitmentPolicyTable, string.Empty)
                .Where(i => i.Job == job || commitments.Contains(i.Commitment)));
        }

        internal void AddCommitmentInsurance(CommitmentInsurance insurance)
        {
            // The policy gets its ID and row first, and then its values are copied into the
            // commitment's insurance record.
            insurance.InsuranceId = NextNumber(ControlsTable, "LASTCOMMITMENTINSURANCEID");
            AddRecord(CommitmentPolicyTable, insurance);
            SetCommitmentInsuranceFlat(insurance);
        }

        internal void UpdateCommitmentInsurance(CommitmentInsurance insurance)
        {
            UpdateRecord(CommitmentPolicyTable, insurance, "INSURANCEID", insurance.InsuranceId);
            SetCommitmentInsuranceFlat(insurance);
        }

        internal void RemoveCommitmentInsurance(CommitmentInsurance insurance)
        {
            // Unlike add and update, this does not call SetCommitmentInsuranceFlat, so the
            // commitment's insurance record keeps the values last copied into it.
            RemoveRecord(CommitmentPolicyTable, insurance, "INSURANCEID", insurance.InsuranceId);
        }

        // The policy's kind on the commitment's insurance record, which the compliance checks read.
        private void SetCommitmentInsuranceFlat(CommitmentInsurance insurance)
        {
            // The record is read by commitment; when none is found, a new one with only the
            // commitment set is built and later inserted.
            CommitmentInsuranceFlat flat = (CommitmentInsuranceFlat)GetCommitmentInsuranceByCommitment(insurance.Commitment);
            bool isNew = flat == null;
            flat = flat ?? new CommitmentInsuranceFlat { Commitment = insurance.Commitment };
            // Each policy type owns four columns of the record (required, received, expiration
            // date, override), and only the matching group is overwritten; two policies of one
            // type on a commitment leave the values of the one written last.
            switch (insurance.Type)
            {
                case CommitmentInsurance.CommitmentInsuranceType.GeneralLiability:
                    flat.GenLiabilityRequired = insurance.Required; flat.GenLiabilityReceived = insurance.Received;
                    flat.GenLiabilityExpDate = insurance.ExpirationDate; flat.GenLiabilityOverride = insurance.Override;
                    break;
                case CommitmentInsurance.CommitmentInsuranceType.Automobile:
                    flat.AutomobileRequired = insurance.Required; flat.AutomobileReceived = insurance.Received;
                    flat.AutomobileExpDate = insurance.ExpirationDate; flat.AutomobileOverride = insurance.Override;
                    break;
                case CommitmentInsurance.CommitmentInsuranceType.WorkersComp:
                    flat.WorkersCompRequired = insurance.Required; flat.WorkersCompReceived = insurance.Received;
                    flat.WorkersCompExpDate = insurance.ExpirationDate; flat.WorkersCompOverride = insurance.Override;
                    break;
                case CommitmentInsurance.CommitmentInsuranceType.Umbrella:
                    flat.UmbrellaRequired = insurance.Required; flat.UmbrellaReceived = insurance.Received;
                    flat.UmbrellaExpirationDate = insurance.ExpirationDate; flat.UmbrellaOverride = insurance.Override;
                    break;
                case CommitmentInsurance.CommitmentInsuranceType.CommitmentUser1:
                    flat.Miscellaneous1Required = insurance.Required; flat.Miscellaneous1Received = insurance.Received;
                    flat.Miscellanes1ExpirtnDat = insurance.ExpirationDate; flat.Miscellaneous1Override = insurance.Override;
                    break;
                // Any type not listed above, whatever its value, fills the Miscellaneous2 columns.
                default:
                    flat.Miscellaneous2Required = insurance.Required; flat.Miscellaneous2Received = insurance.Received;
                    flat.Miscellanes2ExpirtnDat = insurance.ExpirationDate; flat.Miscellaneous2Override = insurance.Override;
                    break;
            }
            // isNew was fixed before ?? replaced the null, so a newly built record is inserted and
            // an existing one updated by commitment.
            if (isNew)
            {
                Insert(CommitmentInsuranceTable, flat);
            }
            else
            {
                Update(CommitmentInsuranceTable, flat, "COMMITMENT = __param0", insurance.Commitment);
            }
        }

        public IEnumerable<ILienWaiverCompliance> GetLienWaiversByJobVendorVoided(string job, string vendor, bool voided)
        {
            // Voided status is filtered in the query and the vendor in memory, by an exact,
            // case-sensitive match; an empty vendor keeps every vendor's waivers.
            return Read<LienWaiverCompliance>(LienWaiverTable, "JOB = __param0 AND VOIDED = __param1", job, voided)
                .Where(lw => string.IsNullOrEmpty(vendor) || lw.PrimaryVendor == vendor).ToList();
        }

        public IEnumerable<ILienWaiverCompliance> GetLienWaiversByJobVendorReceived(string job, string vendor, bool received, bool includeVoided)
        {
            // Received status is always in the query, and includeVoided false adds the voided
            // clause on top of it; the vendor filter works as above.
            return Read<LienWaiverCompliance>(LienWaiverTable, "JOB = __param0 AND RECEIVED = __param1" + VoidedCondition(includeVoided), job, received)
                .Where(lw => string.IsNullOrEmpty(vendor) || lw.PrimaryVendor == vendor).ToList();
        }

        public IEnumerable<ICertifiedReport> GetAllCertifiedReportsByJobCompliant(string job, bool compliant)
        {
            return Read<CertifiedReport>(CertifiedReportTable, "JOB = __param0 AND COMPLIANT = __param1", job, compliant);
        }

        /// <summary>Gives a new waiver the next lien waiver ID.</summary>
        public void Initialize(LienWaiverCompliance lienWaiver)
        {
            // With the ID set here, WriteLienWaiver keeps it when Add is called later, as it is
            // not below 0.5.
            lienWaiver.LienWaiverId = NextNumber(ControlsTable, "LASTLIENWAIVERID");
            lienWaiver.DateTimeStamp = DateTime.MinValue;
        }

        /// <summary>Gives a new report the next certified report ID.</summary>
        public void Initialize(CertifiedReport certifiedReport)
        {
            certifiedReport.CertifiedReportId = NextNumber(ControlsTable, "LASTCERTIFIEDREPORTID");
            certifiedReport.DateTimeStamp = DateTime.MinValue;
        }

        public void Add(LienWaiverCompliance lienWaiver)
        {
            // Goes through WriteLienWaiver, so a waiver that skipped Initialize still gets an ID.
            WriteLienWaiver(lienWaiver);
        }

        public void Update(LienWaiverCompliance lienWaiver)
        {
            UpdateRecord(LienWaiverTable, lienWaiver, "LIENWAIVERID", lienWaiver.LienWaiverId);
        }

        public void Remove(LienWaiverCompliance lienWaiver)
        {
            RemoveRecord(LienWaiverTable, lienWaiver, "LIENWAIVERID", lienWaiver.LienWaiverId);
        }

        public void Add(CertifiedReport certifiedReport)
        {
            // Same test as WriteLienWaiver: an ID from Initialize is kept and a zero one is
            // replaced with the next number.
            if (certifiedReport.CertifiedReportId < 0.5)
            {
                certifiedReport.CertifiedReportId = NextNumber(ControlsTable, "LASTCERTIFIEDREPORTID");
            }
            AddRecord(CertifiedReportTable, certifiedReport);
        }

        public void Update(CertifiedReport certifiedReport)
        {
            UpdateRecord(CertifiedReportTable, certifiedReport, "CERTIFIEDREPORTID", certifiedReport.CertifiedReportId);
        }

        public void Remove(CertifiedReport certifiedReport)
        {
            RemoveRecord(CertifiedReportTable, certifiedReport, "CERTIFIEDREPORTID", certifiedReport.CertifiedReportId);
        }

        #endregion

        /// <summary>The fields of a job (JCM_MASTER_JOB) that the pick lists show.</summary>
        private class JobRecord
        {
            public string Job { get; set; }
            public string JDesc { get; set; }
            public short JStatus { get; set; }
        }

        /// <summary>A line of a commitment (JCM_MASTER_COMMITMENT_ITEM): the job it is for.</summary>
        private class CommitmentItem
        {
            /// <summary>
            /// Only these two columns of a commitment line are used: to find the jobs of a
            /// commitment and the commitments of a job.
            /// </summary>
            public string Commitment { get; set; }
            public string Job { get; set; }
        }
    }
}
