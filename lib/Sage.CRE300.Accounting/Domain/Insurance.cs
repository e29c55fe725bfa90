/*
 * Holds policy records for vendors and for commitments, and two managers that keep an in-memory
 * list of loaded policies for a screen. Each manager passes adds, updates and removes to a
 * repository and keeps its list in step: Add stores the policy and then appends it, and Remove
 * deletes it from the store and then from the list. The vendor manager can send saves for one
 * locked vendor to a separate repository set through SetVendorLockInformation. Attachment lookups
 * read only the in-memory list, never the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A policy of a vendor (APM_MASTER_VENDOR_INSURANCE_POLICY): one record per policy, of one of the six
    /// kinds of insurance. Saving it also sets that kind's expiry date, proof required and override on
    /// the vendor's insurance record (<see cref="VendorInsuranceFlat"/>), which the compliance checks read.
    /// </summary>
    public class VendorInsurance : ComplianceRecord
    {
        /// <summary>
        /// Values 1 to 4 name the standard kinds and 5 and 6 the two user kinds. These are the
        /// numbers that InsuranceType stores.
        /// </summary>
        public enum VendorInsuranceType
        {
            GeneralLiability = 1,
            Automobile = 2,
            WorkersComp = 3,
            Umbrella = 4,
            CommitmentUser1 = 5,
            CommitmentUser2 = 6
        }

        public double InsuranceId { get; set; }
        public string Vendor { get; set; }
        public VendorInsuranceType Type { get; set; }
        /// <summary>
        /// InsuranceType and Type read and write the same backing Type, so setting either one
        /// changes both. A value outside 1 to 6 is cast without a check. For example, 7 gives an
        /// unnamed enum value rather than an exception.
        /// </summary>
        public short InsuranceType { get { return (short)Type; } set { Type = (VendorInsuranceType)value; } }
        public string Company { get; set; }
        public string Policy { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public double Limit { get; set; }
        public bool Required { get; set; }
        public bool RequiredPerCommitment { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public bool Override { get; set; }
    }

    /// <summary>
    /// A policy that a commitment requires of its vendor (JCM_MASTER_COMMITMENT_INSURANCE_POLICY). Saving
    /// it also sets that kind's required, received, expiry date and override on the commitment's insurance
    /// record (<see cref="CommitmentInsuranceFlat"/>), which the compliance checks read.
    /// </summary>
    public class CommitmentInsurance : ComplianceRecord
    {
        /// <summary>
        /// Has the same numbers as VendorInsuranceType but is a separate type, so values pass
        /// between the two only by casting.
        /// </summary>
        public enum CommitmentInsuranceType
        {
            GeneralLiability = 1,
            Automobile = 2,
            WorkersComp = 3,
            Umbrella = 4,
            CommitmentUser1 = 5,
            CommitmentUser2 = 6
        }

        public double InsuranceId { get; set; }
        public string Job { get; set; }
        public string Vendor { get; set; }
        public string Commitment { get; set; }
        public CommitmentInsuranceType Type { get; set; }
        /// <summary>
        /// Works as a short mirror of Type, like the vendor policy's InsuranceType, with the same
        /// unchecked cast.
        /// </summary>
        public short InsuranceType { get { return (short)Type; } set { Type = (CommitmentInsuranceType)value; } }
        public string Company { get; set; }
        public string Policy { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public double Limit { get; set; }
        public bool Required { get; set; }
        public bool Received { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string ReceivedBy { get; set; }
        public bool Override { get; set; }
    }

    /// <summary>The vendor policies that a screen lists, and their saves.</summary>
    public class VendorInsuranceMgr
    {
        /// <summary>
        /// _insurances is the list the screen sees. It is copied once at construction, so later
        /// changes to the passed sequence do not reach it.
        /// </summary>
        private readonly APMasterRepository _repository;
        private readonly List<VendorInsurance> _insurances;
        /// <summary>
        /// Both lock fields stay null until SetVendorLockInformation is called, and until then
        /// every save goes to _repository.
        /// </summary>
        private string _lockedVendor;
        private IAPMasterRepository _lockedVendorRepository;

        internal VendorInsuranceMgr(APMasterRepository repository, IEnumerable<VendorInsurance> insurances)
        {
            _repository = repository;
            _insurances = insurances.ToList();
        }

        public IEnumerable<VendorInsurance> VendorInsurances
        {
            get { return _insurances; }
        }

        /// <summary>The vendor that the calling task holds locked, saved through that task's session.</summary>
        public void SetVendorLockInformation(string lockedVendor, IAPMasterRepository lockedVendorRepository)
        {
            _lockedVendor = lockedVendor;
            _lockedVendorRepository = lockedVendorRepository;
        }

        /// <summary>
        /// Only sets defaults on a new policy: general liability, and DateTimeStamp at
        /// DateTime.MinValue. It adds nothing to the list or the store; Add does that.
        /// </summary>
        public void Initialize(VendorInsurance insurance)
        {
            insurance.Type = VendorInsurance.VendorInsuranceType.GeneralLiability;
            insurance.DateTimeStamp = DateTime.MinValue;
        }

        /// <summary>
        /// Stores the policy first and only then appends it. If the repository call throws, the
        /// list is left unchanged.
        /// </summary>
        public void Add(VendorInsurance insurance)
        {
            RepositoryOf(insurance.Vendor).AddVendorInsurance(insurance);
            RefreshOriginalVendorInsurance(insurance, true);
        }

        /// <summary>
        /// Touches only the store, not the list.
        /// </summary>
        public void Update(VendorInsurance insurance)
        {
            RepositoryOf(insurance.Vendor).UpdateVendorInsurance(insurance);
        }

        /// <summary>
        /// Deletes the policy from the store first, so if that throws the policy stays listed. A
        /// policy not in the list is ignored by List.Remove.
        /// </summary>
        public void Remove(VendorInsurance insurance)
        {
            RepositoryOf(insurance.Vendor).RemoveVendorInsurance(insurance);
            _insurances.Remove(insurance);
        }

        /// <summary>
        /// With add false nothing happens. With add true the policy is appended unless already
        /// present, so adding the same object twice leaves one entry.
        /// </summary>
        public void RefreshOriginalVendorInsurance(VendorInsurance insurance, bool add)
        {
            if (add && !_insurances.Contains(insurance))
            {
                _insurances.Add(insurance);
            }
        }

        /// <summary>
        /// Drops the policy from the list only, leaving the store untouched.
        /// </summary>
        public void RemoveOriginalVendorInsurance(VendorInsurance insurance)
        {
            _insurances.Remove(insurance);
        }

        /// <summary>The notes and links that the vendor's policies carry.</summary>
        public string GetVendorAttachments(string vendor)
        {
            // Takes the first listed policy of the vendor, compared ignoring case in the current
            // culture, whose Attachments is not empty. If none qualifies, it returns what
            // AttachmentsHelper.FormatAttachments gives for string.Empty and null.
            VendorInsurance insurance = _insurances.FirstOrDefault(i => string.Equals(i.Vendor, vendor, StringComparison.CurrentCultureIgnoreCase)
                && !string.IsNullOrEmpty(i.Attachments));
            return insurance == null ? AttachmentsHelper.FormatAttachments(string.Empty, null) : insurance.Attachments;
        }

        private APMasterRepository RepositoryOf(string vendor)
        {
            // The locked repository is used only when one was set, it is an APMasterRepository,
            // and the vendor matches _lockedVendor ignoring case. For example, locked vendor "ABC"
            // and policy vendor "abc" go to it; any other vendor goes to _repository.
            APMasterRepository locked = _lockedVendorRepository as APMasterRepository;
            return locked != null && string.Equals(vendor, _lockedVendor, StringComparison.CurrentCultureIgnoreCase) ? locked : _repository;
        }
    }

    /// <summary>The commitment policies of a job that a screen lists, and their saves.</summary>
    public class CommitmentInsuranceMgr
    {
        private readonly JCMasterRepository _repository;
        /// <summary>
        /// Initialize stamps this job on new policies, but Add does not check that a policy's job
        /// matches it.
        /// </summary>
        private readonly string _job;
        private readonly List<CommitmentInsurance> _insurances;

        internal CommitmentInsuranceMgr(JCMasterRepository repository, string job, IEnumerable<CommitmentInsurance> insurances)
        {
            _repository = repository;
            _job = job;
            _insurances = insurances.ToList();
        }

        public IEnumerable<CommitmentInsurance> CommitmentInsurances
        {
            get { return _insurances; }
        }

        public void Initialize(CommitmentInsurance insurance)
        {
            insurance.Job = _job;
            insurance.Type = CommitmentInsurance.CommitmentInsuranceType.GeneralLiability;
            insurance.DateTimeStamp = DateTime.MinValue;
        }

        /// <summary>
        /// As with vendor policies, the store is written before the list, so a failed save leaves
        /// the list as it was.
        /// </summary>
        public void Add(CommitmentInsurance insurance)
        {
            _repository.AddCommitmentInsurance(insurance);
            RefreshOriginalCommitmentInsurance(insurance, true);
        }

        public void Update(CommitmentInsurance insurance)
        {
            _repository.UpdateCommitmentInsurance(insurance);
        }

        public void Remove(CommitmentInsurance insurance)
        {
            _repository.RemoveCommitmentInsurance(insurance);
            _insurances.Remove(insurance);
        }

        /// <summary>
        /// Appends only when add is true and the policy is not already listed.
        /// </summary>
        public void RefreshOriginalCommitmentInsurance(CommitmentInsurance insurance, bool add)
        {
            if (add && !_insurances.Contains(insurance))
            {
                _insurances.Add(insurance);
            }
        }

        public void RemoveOriginalCommitmentInsurance(CommitmentInsurance insurance)
        {
            _insurances.Remove(insurance);
        }

        /// <summary>The notes and links that the commitment's policies carry.</summary>
        public string GetCommitmentAttachments(string commitment)
        {
            // Matches by commitment alone, ignoring case. Since the list holds one job's policies,
            // this finds the first policy of that commitment with non-empty attachments, or falls
            // back to the formatted empty value.
            CommitmentInsurance insurance = _insurances.FirstOrDefault(i => string.Equals(i.Commitment, commitment, StringComparison.CurrentCultureIgnoreCase)
                && !string.IsNullOrEmpty(i.Attachments));
            return insurance == null ? AttachmentsHelper.FormatAttachments(string.Empty, null) : insurance.Attachments;
        }
    }
}
