/*
 * Defines a read-only view of the insurance that a commitment asks of its vendor, and the class
 * that stores it. There are six kinds of insurance: general liability, automobile, workers'
 * compensation, umbrella and two miscellaneous kinds. Each kind has four values: required,
 * received, a nullable expiry date and override. The class adds settable properties and the
 * Commitment key. Callers that hold only the interface can read the values but cannot change them.
 */
using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// The insurance a commitment requires of its vendor: for each kind whether it is required and
    /// received, its expiry date and whether payment may override it.
    /// </summary>
    public interface ICommitmentInsuranceFlat
    {
        /// <summary>
        /// The four values of each kind sit together in the same order: required, received, expiry
        /// date, override. That pattern repeats for every kind below.
        /// </summary>
        bool GenLiabilityRequired { get; }
        bool GenLiabilityReceived { get; }
        /// <summary>
        /// A null expiry date means no date is recorded, so a missing date stays distinct from
        /// DateTime.MinValue.
        /// </summary>
        DateTime? GenLiabilityExpDate { get; }
        bool GenLiabilityOverride { get; }
        bool AutomobileRequired { get; }
        bool AutomobileReceived { get; }
        DateTime? AutomobileExpDate { get; }
        bool AutomobileOverride { get; }
        bool WorkersCompRequired { get; }
        bool WorkersCompReceived { get; }
        DateTime? WorkersCompExpDate { get; }
        bool WorkersCompOverride { get; }
        bool UmbrellaRequired { get; }
        bool UmbrellaReceived { get; }
        DateTime? UmbrellaExpirationDate { get; }
        bool UmbrellaOverride { get; }
        bool Miscellaneous1Required { get; }
        bool Miscellaneous1Received { get; }
        /// <summary>
        /// The name keeps its spelling as it stands. The class implements the interface implicitly
        /// by name, so any implementer must match this spelling exactly.
        /// </summary>
        DateTime? Miscellanes1ExpirtnDat { get; }
        bool Miscellaneous1Override { get; }
        bool Miscellaneous2Required { get; }
        bool Miscellaneous2Received { get; }
        DateTime? Miscellanes2ExpirtnDat { get; }
        bool Miscellaneous2Override { get; }
    }

    /// <summary>The record of a commitment's insurance (JCM_MASTER_COMMITMENT_INSURANCE, one per COMMITMENT).</summary>
    public class CommitmentInsuranceFlat : ICommitmentInsuranceFlat
    {
        /// <summary>
        /// Commitment is the only class member outside the interface, so code that works through
        /// the interface cannot see which commitment the values belong to.
        /// </summary>
        public string Commitment { get; set; }
        /// <summary>
        /// The setters are public on the class only. Through the interface the same values are
        /// read-only.
        /// </summary>
        public bool GenLiabilityRequired { get; set; }
        public bool GenLiabilityReceived { get; set; }
        public DateTime? GenLiabilityExpDate { get; set; }
        public bool GenLiabilityOverride { get; set; }
        public bool AutomobileRequired { get; set; }
        public bool AutomobileReceived { get; set; }
        public DateTime? AutomobileExpDate { get; set; }
        public bool AutomobileOverride { get; set; }
        public bool WorkersCompRequired { get; set; }
        public bool WorkersCompReceived { get; set; }
        public DateTime? WorkersCompExpDate { get; set; }
        public bool WorkersCompOverride { get; set; }
        public bool UmbrellaRequired { get; set; }
        public bool UmbrellaReceived { get; set; }
        public DateTime? UmbrellaExpirationDate { get; set; }
        public bool UmbrellaOverride { get; set; }
        public bool Miscellaneous1Required { get; set; }
        public bool Miscellaneous1Received { get; set; }
        public DateTime? Miscellanes1ExpirtnDat { get; set; }
        public bool Miscellaneous1Override { get; set; }
        public bool Miscellaneous2Required { get; set; }
        public bool Miscellaneous2Received { get; set; }
        public DateTime? Miscellanes2ExpirtnDat { get; set; }
        public bool Miscellaneous2Override { get; set; }
    }
}
