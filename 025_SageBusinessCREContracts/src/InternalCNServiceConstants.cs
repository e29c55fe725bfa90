namespace Sage.Business.CRE.Contracts
{
    /// <summary>
    /// Defines the constants that the CN services use internally.
    /// </summary>
    internal class InternalCNServiceConstants
    {
        /// <summary>
        /// Gets the CNAccountingPeriods command from the CNS Configuration file.
        /// </summary>
        public const string CNAccountingPeriods_FromCNS_GetCommand = "GetCNAccountingPeriods_FromCNS";

        /// <summary>
        /// Gets the CNAccountingPeriods command from the setup central config.
        /// </summary>
        public const string CNAccountingPeriods_FromConfig_GetCommand = "GetCNAccountingPeriods_FromConfig";

        /// <summary>
        /// Updates the inner CNAccountingPeriods command from the CNS configuration file.
        /// </summary>
        public const string CNAccountingPeriods_InCNS_UpdateCommand = "UpdateCNAccountingPeriods_InCNS";

        /// <summary>
        /// Updates the inner CNAccountingPeriods command from the setup central config.
        /// </summary>
        public const string CNAccountingPeriods_InConfig_UpdateCommand = "UpdateCNAccountingPeriods_InConfig";

        /// <summary>
        /// Default constructor.
        /// </summary>
        private InternalCNServiceConstants()
        { }

    }
}
