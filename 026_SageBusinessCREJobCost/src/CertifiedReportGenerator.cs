/*
 * Creates weekly certified report records for open commitments and stamps each commitment with
 * today's generation date. A COM caller first opens the JC and AP master repositories with
 * InitJCRepository and InitAPRepository, then asks for one commitment or for all of them. The
 * all-commitments call hands a GenerateCertifiedReportsForCommitment method and both repositories
 * to the repository. For each open job, the primary vendor's type picks which job compliance flag
 * requires reports. When reports are required, one record is written per week-ending date for the
 * primary vendor and for each secondary vendor that also requires them. On any error, the
 * transaction is rolled back and the error is not passed to the caller.
 */
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.Accounting.Service;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Sage.Business.CRE.JobCost
{
    [ProgId("Sage.Business.CRE.JobCost.CertifiedReportGenerator")]
    [ClassInterface(ClassInterfaceType.None), Guid("321BB702-8683-4580-9A24-5A3AAAF59918"), ComVisible(true)]
    public class CertifiedReportGenerator : ICertifiedReportGenerator, IDisposable
    {
        /// <summary>
        /// Both repositories are created along with the object but have no session until the Init
        /// methods run, and generation needs both sessions.
        /// </summary>
        private JCMasterRepository _jcmRepository = new JCMasterRepository();
        private APMasterRepository _apmRepository = new APMasterRepository();

        #region constructors
        public CertifiedReportGenerator()
        {
        }

        public void InitJCRepository(short file)
        {
            // file is an open data file handle owned by the caller; the session reads the company
            // data folder from the current CRE session.
            this._jcmRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, file);
        }
        
        public void InitAPRepository(short file)
        {
            _apmRepository.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, file);
        }
       
        #endregion

        #region destructors
        /// <summary>
        /// The finalizer does nothing; the repositories are released only through Dispose.
        /// </summary>
        ~CertifiedReportGenerator()
        {
        }
        #endregion

        // One report is generated for every week-ending day of the job between the day after the last
        // generation date (or the commitment start) and now, capped by the commitment completion date.
        // So, we step through, day by day, until we reach the first week-ending day, and then add one
        // date per week up until the last generation date.
        private static IEnumerable<DateTime> GetDatesForWhichToGenerateCertifiedReports(string commitment, string job, DateTime? lastGenDate, DateTime newLastGenDate, JCMasterRepository jcmr)
        {
            // Worked example: the commitment starts on a Wednesday, there is no previous
            // generation date, the week ends on Saturday, and today is the Tuesday thirteen days
            // later with no completion date. The first loop moves three days to Saturday, and the
            // second adds that Saturday and the next one. It stops because the Saturday after that
            // is past today.
            List<DateTime> reportDates = new List<DateTime>();

            DateTime? start = jcmr.GetCommitmentStart(commitment);
            DateTime? comp = jcmr.GetCommitmentCompletionDate(commitment);
            DayOfWeek dayOfWeekEndForCertRept = jcmr.GetDayOfWeekEndForCertifiedReports(job);

            if (!start.HasValue)
            {
                // A commitment without a start date yields an empty list.
                return reportDates;
            }

            // Resumes on the day after the last generation date, so dates already covered are not
            // generated again. When that date is missing or falls before the commitment start, the
            // start date is used instead.
            DateTime intermediateDate = (lastGenDate == null) ? start.Value : ((lastGenDate.Value >= start.Value) ? lastGenDate.Value.AddDays(1) : start.Value);
            // Caps the end at the completion date when that date is earlier than today. With no
            // completion date, the test compares newLastGenDate with itself and is false, so
            // comp.Value is never read on null.
            DateTime theTrueLastGenDate = (newLastGenDate.Date > ((comp == null) ? newLastGenDate : comp.Value).Date) ? comp.Value : newLastGenDate;
            
            // Endeavour to start at a week-ending date, depending on the job's weekly cutoff date.
            while(intermediateDate.DayOfWeek != dayOfWeekEndForCertRept)
            {
                // At most six steps are needed, since every weekday occurs within seven days.
                intermediateDate = intermediateDate.AddDays(1);
            }

            // Compares dates only, so time parts do not drop the last week; if the cap falls
            // before the first week-ending day, the list stays empty.
            while (theTrueLastGenDate.Date >= intermediateDate.Date)
            {
                reportDates.Add(intermediateDate);
                intermediateDate = intermediateDate.AddDays(7);
            }
            return reportDates;
        }

        #region ICertifiedReportGenerator Implementation
        
        public void GenerateCertifiedReportsForAllCommitments()
        {
            JCMasterRepository.GenerateCertifiedReportsForAllCommitments(GenerateCertifiedReportsForCommitment, this._jcmRepository, this._apmRepository);    
        }

        public void GenerateCertifiedReportsForCommitment(string commitment)
        {
            // Instance wrapper that runs the static routine on this object's two repository
            // sessions.
            CertifiedReportGenerator.GenerateCertifiedReportsForCommitment(commitment, this._jcmRepository, this._apmRepository);
        }

        public static void GenerateCertifiedReportsForCommitment(string commitment, JCMasterRepository jcmr, APMasterRepository apmr)
        {
            // Closed commitments, commitments without a start date and commitments already
            // generated today return before any record is written or any transaction is opened.
            if (jcmr.CommitmentIsClosed(commitment))
            {
                return;
            }

            DateTime? start = jcmr.GetCommitmentStart(commitment);

            if (!start.HasValue)
            {
                return;
            }

            XioTransaction trans = null;

            try
            {
                var jobsOnCommitment = jcmr.GetJobsOnCommitment(commitment);

                DateTime? lastGen = jcmr.GetLastCertifiedReportGenDate(commitment);

                // Only the date part is kept, so both the stored generation date and the same-day
                // test ignore the time of day.
                DateTime newLastGen = DateTime.Now.Date;

                if (lastGen.HasValue)
                {
                    DateTime lg = lastGen.Value;
                    // Year, month and day are compared, so a second run on the same day returns
                    // before any write.
                    if (lg.Year == newLastGen.Year && lg.Month == newLastGen.Month && lg.Day == newLastGen.Day)
                    {
                        return;
                    }
                }

                string primaryVendor = jcmr.GetPrimaryVendor(commitment);
                // Loaded at most once, on the first job that needs reports, and reused for later
                // jobs.
                IEnumerable<JCSecondaryVendor> secondaryVendors = null;
                
                IEnumerable<DateTime> certRepDates = null;

                foreach (var job in jobsOnCommitment)
                {
                    // Closed jobs get no reports, but the commitment's generation date is still
                    // advanced below.
                    if (jcmr.JobIsClosed(job))
                        continue;

                    IJobCompliance js = jcmr.GetJobCompliance(job);

                    // Vendor type depends only on the primary vendor, so it is the same for every
                    // job; any type other than 1, 2, 3 or 5 requires no reports.
                    short vendorType = apmr.GetVendorType(primaryVendor);

                    bool reqCC = false;

                    switch (vendorType)
                    {
                        case (short)VendorType.Subcontractor: // Subcontractor
                            reqCC = js.ReqSubcntrctrCrtfdRpts;
                            break;
                        case (short)VendorType.Supplier: // Supplier
                            reqCC = js.ReqSupplierCertifdRpts;
                            break;
                        case (short)VendorType.Other: // Other
                            reqCC = js.ReqOtherCertifiedRpts;
                            break;
                        case (short)VendorType.Equipment: // Construction equipment supplier
                            reqCC = js.ReqEqpSupplrCrtfdRpts;
                            break;
                        default:
                            reqCC = false;
                            break;
                    }

                    // A final report for the primary vendor on this job, with secondary id 0,
                    // stops all generation for that job, including its secondary vendors.
                    if (reqCC &&
                        !jcmr.FinalCertifiedReportExists(commitment, primaryVendor, 0, job))
                    {
                        if (secondaryVendors == null)
                        {
                            secondaryVendors = jcmr.GetSecondaryVendors(commitment);
                        }
                        // Dates are computed per job because the week-ending day comes from the
                        // job's settings.
                        certRepDates = GetDatesForWhichToGenerateCertifiedReports(commitment, job, lastGen, newLastGen, jcmr);
                        
                        #region Primary
                        foreach (DateTime date in certRepDates)
                        {
                            // The transaction is opened just before the first record is written.
                            if (trans == null)
                            {
                                trans = new XioTransaction(0, jcmr.GetDataFolder());
                            }
                            // Secondary id 0 and an empty relationship distinguish the primary
                            // vendor's record from the secondary ones below; date is the
                            // week-ending day.
                            CertifiedReport cs = new CertifiedReport(
                                primaryVendor,
                                0,
                                string.Empty,
                                job,
                                commitment,
                                (byte)CertifiedReport.VendorTypes.Primary,
                                false,
                                null,
                                string.Empty,
                                false,
                                false,
                                false,
                                false,
                                date
                               );
                            jcmr.CreateCertifiedReport(cs);
                        }
                        #endregion Primary
                      
                        #region Secondary
                        foreach (JCSecondaryVendor scv in secondaryVendors)
                        {
                            // Each secondary vendor needs its own requirement flag and no final
                            // report of its own on this job; it reuses the dates computed for the
                            // primary vendor.
                            if (scv.RequireCertifiedReports &&
                                !jcmr.FinalCertifiedReportExists(commitment, primaryVendor, scv.SecondaryVendorId, job))
                            {
                                foreach (DateTime date in certRepDates)
                                {
                                    if (trans == null)
                                    {
                                        trans = new XioTransaction(0, jcmr.GetDataFolder());
                                    }
                                    CertifiedReport cs = new CertifiedReport(
                                        primaryVendor,
                                        scv.SecondaryVendorId,
                                        scv.Relationship,
                                        job,
                                        commitment,
                                        (byte)CertifiedReport.VendorTypes.Secondary,
                                        false,
                                        null,
                                        string.Empty,
                                        false,
                                        false,
                                        false,
                                        false,
                                        date);
                                    jcmr.CreateCertifiedReport(cs);
                                }
                            }
                        }
                        #endregion Secondary
                    }
                }
                // A transaction is opened here when no report was written, so Commit always runs
                // after the date update.
                if (trans == null)
                {
                    trans = new XioTransaction(0, jcmr.GetDataFolder());
                }
                // Stamps today even when nothing was created, so a later run on the same day exits
                // at the same-day test.
                jcmr.UpdateLastCertifiedReportGenDate(commitment, newLastGen);
                if (trans != null)
                {
                    trans.Commit();
                }
            }
            catch (Exception)
            {
                // Any failure rolls back the open transaction; the exception is not rethrown, so
                // the caller sees no error.
                if (trans != null)
                {
                    trans.Rollback();
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Pairs a job code with a day-of-week number.
        /// </summary>
        class JobWithDayOfWeekEndForCertRept
        {
            public string _job;
            public int _dayOfWeekEndForCertRpt;
            public JobWithDayOfWeekEndForCertRept(string j, int dow)
            {
                this._job = j;
                this._dayOfWeekEndForCertRpt = dow;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Both repositories are disposed only on an explicit Dispose call; nothing is released
            // when disposing is false.
            if (disposing)
            {
                if (this._jcmRepository != null)
                {
                    this._jcmRepository.Dispose();
                }
                if (this._apmRepository != null)
                {
                    this._apmRepository.Dispose();
                }
            }
        }
    }
}
