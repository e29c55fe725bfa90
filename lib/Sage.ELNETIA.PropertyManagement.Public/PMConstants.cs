namespace Sage.ELNETIA.PropertyManagement.Public
{
    /// <summary>
    /// The property-management values that the modules share: the statuses of a lease revision (the
    /// lease file's LSTATUS) and the way a lease and its revision are named in messages. The PM
    /// services are not in the tree, so no text gives the status numbers: archiving takes the
    /// revisions of status 2 and 6 and marks what it moves as expired, hence Expired is 2 and the
    /// other closed status, Terminated, 6.
    /// </summary>
    public sealed class PMConstants
    {
        private PMConstants()
        {
        }

        /// <summary>The statuses of a lease revision.</summary>
        public enum LeaseStatusEnum : short
        {
            Pending = 0,
            InPlace = 1,
            Expired = 2,
            MonthToMonth = 3,
            Holdover = 4,
            Cancelled = 5,
            Terminated = 6
        }

        /// <summary>The name of a lease status, e.g. "Expired"; the number itself for an unknown one.</summary>
        public static string GetLeaseStatusString(short leaseStatus)
        {
            switch ((LeaseStatusEnum)leaseStatus)
            {
                case LeaseStatusEnum.Pending:
                    return "Pending";
                case LeaseStatusEnum.InPlace:
                    return "In Place";
                case LeaseStatusEnum.Expired:
                    return "Expired";
                case LeaseStatusEnum.MonthToMonth:
                    return "Month to Month";
                case LeaseStatusEnum.Holdover:
                    return "Holdover";
                case LeaseStatusEnum.Cancelled:
                    return "Cancelled";
                case LeaseStatusEnum.Terminated:
                    return "Terminated";
                default:
                    return leaseStatus.ToString();
            }
        }

        /// <summary>A lease and its revision as messages show them: "L100/2".</summary>
        public static string FormatLeaseRev(string lease, string revision)
        {
            return lease.Trim() + "/" + revision.Trim();
        }

        /// <summary>
        /// The words before a formatted lease revision: "[403I]/Rev " where the revision follows at
        /// once (a label), "[403I]/Rev" where the text puts its own space after it.
        /// </summary>
        public static string LeaseRevTag(bool label)
        {
            return label ? "[403I]/Rev " : "[403I]/Rev";
        }
    }
}
