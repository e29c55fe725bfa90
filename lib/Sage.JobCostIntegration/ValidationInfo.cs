namespace Sage.JobCostIntegration
{
    public enum ValidationState
    {
        Valid,
        /// <summary>The code is well formed but not in the accounting data; the user may go on.</summary>
        WarningOrOverride,
        Invalid,
        Error
    }

    /// <summary>The outcome of validating a code, with the code as the accounting data formats it.</summary>
    public class ValidationInfo
    {
        public ValidationState State { get; set; }

        public string Message { get; set; }

        public string FormattedCode { get; set; }
    }
}
