/*
 * Plain data item for the WBS code list: display text, a key, and a prompt flag that
 * SortLevelTemplateSelector uses to pick a template.
 */
namespace Sage.EstimatingIntegration.ExportWizard.ViewModels
{
  public class WbsCodeViewModel
  {
    /// <summary>
    /// Gets or sets the displayable text for this object.
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// Gets or sets whether or not this object represents a command option, or some other user specified value.
    /// </summary>
    public bool IsPrompt { get; set; }

    /// <summary>
    /// Gets or sets the key of this object.
    /// </summary>
    public string Key { get; set; }

    /// <summary>
    /// Return a readable string for this object for the combo box.
    /// </summary>
    public override string ToString()
    {
      // Null text shows as an empty string.
      return Text ?? string.Empty;
    }
  }
}
