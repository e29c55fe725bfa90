/*
 * Answers COM callers' questions about whether a job, commitment or vendor may be deleted, or
 * whether a commitment's vendor may be changed. It looks up lien waivers, certified reports and
 * job misc items through one JC master repository, which is created the first time a check reaches
 * a query. Each check returns true at once when the related application is not installed.
 * Otherwise it tests the record kinds in a fixed order and stops at the first one found, storing a
 * readable reason in a shared message field. The master file is opened on first use unless
 * SetJCMFileNum supplied a handle beforehand, and Cleanup closes it only when this object opened
 * it.
 */
namespace Sage.Business.CRE.JobCost
{
    using Sage.CRE300.Accounting;
    using Sage.CRE300.Accounting.Domain;
    using Sage.CRE300.Accounting.Service;
    using Sage.Data.CRE;
    using Sage.MINOVIO.ApplicationAccessor;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ProgId("CanDeleteCompliance")]
    [ClassInterface(ClassInterfaceType.None), Guid("06F4B0FF-6A66-48D1-A0B8-508490D9B489"), ComVisible(true)]
    public class CanDeleteCompliance : ICanDeleteCompliance, IDisposable
    {
        /// <summary>
        /// Holds the reason from the latest check that returned false; a later true result does not
        /// clear it, so read it right after a false answer.
        /// </summary>
        private string _message = "";
        private short _jcmFileNum; // The open file handle for the JC Master Repository.
        private bool _cleanupJCMFile = false; // Flag that tells us wether or not to close the Job Cost file when cleanup is called.
        /// <summary>
        /// {0} takes the entity label and {1} the kind of blocking record; the formatted text goes
        /// through ReplaceCustomDescriptions before it is stored.
        /// </summary>
        private string _cantDeleteformat = "This {0} cannot be deleted because it has {1}.";
        private string _cantChangeVendorFormat = "The vendor cannot be changed because this {0} has {1}.";
        private string _jobText = "[16]";
        private string _commitmentText = "[20]";
        private string _vendorText = "vendor";
        private string _lienWaiversText = "lien waivers";
        private string _certifiedReportsText = "certified reports";
        private string _jobMiscItemsText = "miscellaneous [16] compliance items";

        /// <summary>
        /// Created on first access through the JCMRepository property and reused for every later
        /// query; it is reset only when Cleanup closes a file this object opened, so otherwise a
        /// handle passed to SetJCMFileNum after that first access does not reach it.
        /// </summary>
        private JCMasterRepository _jcmRepository = null;
        /// <summary>
        /// Chooses which format string _CanDeleteCommitment uses for its message.
        /// </summary>
        private enum CommitmentAction { None, DeleteCommitment, ChangeVendorOnCommitment };

        /// <summary>
        /// Finalizer path: runs Cleanup through Dispose(false), so a file this object opened is
        /// closed even if Dispose is never called.
        /// </summary>
        ~CanDeleteCompliance()
        {
            Dispose(false);
        }

        /// <summary>
        /// This method is unnecessary, except for the fact that the Secondary Vendors Lien Waivers
        /// extension calls it to tell the compliance that it doesn't have to open and close the JCM file
        /// for each delete query.  That extension will set the JCM file for this compliance.  Also, that
        /// extension is the one responsible for calling cleanup when it is done with this compliance to
        /// unlock the file.
        /// </summary>
        /// <param name="jcmFileNum">The open file handle of the JC Master file</param>
        public void SetJCMFileNum(short jcmFileNum)
        {
            // Has effect only before the first repository query; a non-zero handle stops
            // GetJCMRepository from opening the file and leaves _cleanupJCMFile false, so Cleanup
            // leaves the caller's file open.
            _jcmFileNum = jcmFileNum;
        }


        /// <summary>
        /// Builds a repository session over the company data folder of the current CRE session;
        /// when no handle is set yet, it opens the master jcm data file and marks it for Cleanup to
        /// close.
        /// </summary>
        private JCMasterRepository GetJCMRepository()
        {
            JCMasterRepository tempRepo = null;

            if (tempRepo == null)
            {
                tempRepo = new JCMasterRepository();

                // If they haven't already opened the JCM file, do it like it is normally done.
                if (_jcmFileNum == 0)
                {
                    var openerUtil = new Sage.Data.CRE.FileOpenerUtility();
                    _jcmFileNum = openerUtil.OpenDataFile("master", "jcm");
                    _cleanupJCMFile = true;
                }

                // The session uses whatever handle _jcmFileNum now holds, whether the caller
                // supplied it or it was just opened.
                tempRepo.OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, _jcmFileNum);
            }

            return tempRepo;
        }

        private IJCMasterRepository JCMRepository
        {
            get
            {
                // Because creation is lazy, the file is opened only when a check actually reaches
                // a query, not when the install test returns early.
                if (_jcmRepository == null)
                {
                    _jcmRepository = GetJCMRepository();
                }

                return _jcmRepository;
            }
        }

        // Job

        public bool CanDeleteJob(string job)
        {
            // If the job is being deleted from AP instead, then it is "ok" to go ahead and delete
            // the job without notifying them of the orphaned compliance items that will be left behind.
            if (!ApplicationAccessor.IsApplicationInstalled("AP"))
            {
                return true;
            }

            // The order is lien waivers, then certified reports, then job misc items; the first
            // non-empty set decides the message.
            string message = _cantDeleteformat;
            var lienWaivers = JCMRepository.GetLienWaiversByJob(job, true);
            if (lienWaivers.Count() > 0)
            {
                // This code reads as follows:  "This {_JobText} cannot be deleted because it has {_LienWaiversText}".
                _message = string.Format(message, _jobText, _lienWaiversText).ReplaceCustomDescriptions();
                return false;
            }

            var certifiedReports = JCMRepository.GetAllCertifiedReportsByJob(job);
            if (certifiedReports.Count() > 0)
            {
                // This code reads as follows:  "This {_JobText} cannot be deleted because it has {_CertifiedReportsText}.".
                _message = string.Format(message, _jobText, _certifiedReportsText).ReplaceCustomDescriptions();
                return false;
            }

            var jobMiscItems = JCMRepository.GetAllJobMiscByJob(job);
            if (jobMiscItems.Count() > 0)
            {
                // This code reads as follows:  "This {_JobText} cannot be deleted because it has {_JobMiscItemsText}."
                _message = string.Format(message, _jobText, _jobMiscItemsText).ReplaceCustomDescriptions();
                return false;
            }

            return true;
        }

        // Commitment

        public bool CanDeleteCommitment(string commitment)
        {
            // Both public commitment checks share one routine; only the wording of the message
            // differs.
            return _CanDeleteCommitment(commitment, CommitmentAction.DeleteCommitment);
        }

        public bool CanChangeVendorOnCommitment(string commitment)
        {
            return _CanDeleteCommitment(commitment, CommitmentAction.ChangeVendorOnCommitment);
        }

        /// <summary>
        /// Returns false when any lien waiver or certified report for the commitment's primary
        /// vendor, on any job of the commitment, carries this same commitment. For example, if the
        /// second of two jobs has a matching certified report, the result is false with the
        /// certified-reports text, but only after every lien waiver on both jobs has failed to
        /// match.
        /// </summary>
        private bool _CanDeleteCommitment(string commitment, CommitmentAction action)
        {
            // If the commitment is being deleted from AP instead, then it is "ok" to go ahead and
            // delete the commitment without notifying them of the orphaned compliance items that
            // will be left behind.
            if (!ApplicationAccessor.IsApplicationInstalled("AP"))
            {
                return true;
            }
            string message = "";
            switch (action)
            {
                case CommitmentAction.DeleteCommitment:
                    message = _cantDeleteformat;
                    break;
                case CommitmentAction.ChangeVendorOnCommitment:
                    message = _cantChangeVendorFormat;
                    break;
            }
            // Records are fetched by job and primary vendor and then filtered by commitment, so
            // the vendor's records under other commitments on the same job do not block this one.
            string primaryVendor = JCMRepository.GetVendorOnCommitment(commitment);
            var jobsOnCommitment = JCMRepository.GetJobsOnCommitment(commitment);


            foreach (string job in jobsOnCommitment)
            {
                var lienWaivers = JCMRepository.GetAllLienWaiversByJobVendor(job, primaryVendor, true);
                foreach (var lw in lienWaivers)
                {
                    if (lw.Commitment == commitment)
                    {
                        // This code reads as follows:  "This {_CommitmentText} cannot be deleted because it has {_LienWaiversText}".
                        _message = string.Format(message, _commitmentText, _lienWaiversText).ReplaceCustomDescriptions();
                        return false;
                    }
                }
            }

            // All jobs are scanned for lien waivers before any certified report is checked, so
            // lien waivers take precedence in the message.
            foreach (string job in jobsOnCommitment)
            {
                var certifiedReports = JCMRepository.GetAllCertifiedReportsByJobVendor(job, primaryVendor);
                foreach( var certifiedReport in certifiedReports )
                {
                    if(certifiedReport.Commitment == commitment)
                    {
                        // This code reads as follows:  "This {_CommitmentText} cannot be deleted because it has {_CertifiedReportsText}.".
                        _message = string.Format(message, _commitmentText, _certifiedReportsText).ReplaceCustomDescriptions();
                        return false;
                    }
                }
            }

            return true;
        }

        // Vendor

        public bool CanDeleteVendor(string vendor)
        {
            // Unlike the job and commitment checks, this one depends on JC being installed rather
            // than AP.
            if (!ApplicationAccessor.IsApplicationInstalled("JC"))
            {
                return true;
            }
            // Vendor checks consider every record for the vendor, whatever its job or commitment.
            var lienWaivers = JCMRepository.GetLienWaiversByVendor(vendor);
            if (lienWaivers.Count() > 0)
            {
                // This code reads as follows: "This {_VendorText} cannot be deleted because it has {_LienWaiversText}".
                _message = string.Format(_cantDeleteformat, _vendorText, _lienWaiversText).ReplaceCustomDescriptions();
                return false;
            }

            var certifiedReports = JCMRepository.GetAllCertifiedReportsByPrimaryVendor(vendor);
            if (certifiedReports.Count() > 0)
            {
                // This code reads as follows:  "This {_VendorText} cannot be deleted because it has {_CertifiedReportsText}.".
                _message = string.Format(_cantDeleteformat, _vendorText, _certifiedReportsText).ReplaceCustomDescriptions();
                return false;
            }
            var jobMiscItems = JCMRepository.GetAllJobMiscByPrimaryVendor(vendor);
            if (jobMiscItems.Count() > 0)
            {
                // This code reads as follows:  "This {_VendorText} cannot be deleted because it has {_JobMiscItemsText}."
                _message = string.Format(_cantDeleteformat, _vendorText, _jobMiscItemsText).ReplaceCustomDescriptions();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes every secondary vendor row for the commitment through the repository; it makes
        /// no compliance check and writes no message.
        /// </summary>
        public void DeleteSecondaryVendorsForCommitment(string commitment)
        {
            #region Secondary Vendors

            var secondaryVendors = JCMRepository.GetSecondaryVendors(commitment);
            foreach (var secondaryVendor in secondaryVendors)
            {
                JCMRepository.Remove(secondaryVendor);
            }

            #endregion Secondary
        }

        /// <summary>
        /// Returns the reason from the latest false check, or an empty string if no check has
        /// returned false yet.
        /// </summary>
        public string GetCanDeleteMessage()
        {
            return _message;
        }

        public void Cleanup()
        {
            // Closes the master file only when GetJCMRepository opened it; a caller-supplied file
            // is left open for its owner. Resetting the flag makes a second call do nothing.
            if (_cleanupJCMFile)
            {
                var openerUtil = new Sage.Data.CRE.FileOpenerUtility();
                openerUtil.CloseDataFile(_jcmFileNum);
                _cleanupJCMFile = false;
                _jcmFileNum = 0;
                _jcmRepository = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposing and finalizing do the same work.
            Cleanup();
        }
    }
}
