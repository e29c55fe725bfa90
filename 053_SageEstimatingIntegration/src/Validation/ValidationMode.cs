namespace Sage.EstimatingIntegration.Validation
{
    /// <summary>What the validation does with the issues it finds.</summary>
    public enum ValidationMode
    {
        /// <summary>The user fixes each issue in the fix dialogs.</summary>
        Fix,
        /// <summary>Exporting to a text file: the issues are reported, not fixed.</summary>
        JceDoNotFix,
        /// <summary>The issues are only reported.</summary>
        ReportOnly
    }

    /// <summary>Which code a cost code/category dialog lists or adds.</summary>
    public enum DialogType
    {
        CostCode,
        Category
    }
}
