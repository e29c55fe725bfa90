/*
 * Holds the dialog's data: Code and Label are shown, and Description is edited and returned.
 */
namespace Sage.EstimatingIntegration.Validation
{
    public class AddNewCostCodeCategoryViewModel
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Label { get; set; }
        public DialogType AddDialogType { get; set; }
    }
}
