/*
 * Chooses the item template for WBS code entries. Prompt entries get the resource keyed
 * PromptLevelItemTemplate and all other entries get SortLevelItemTemplate.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Sage.EstimatingIntegration.ExportWizard.ViewModels
{
  public class SortLevelTemplateSelector : DataTemplateSelector
  {
    // finds template depending on which one is requested by the object being selected
    // this method pulls from a parent control that is marked up with a combo box or something else that needs a template
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      DataTemplate result = null;
      // FindResource is located by reflection on the container's runtime type. If it is absent, or
      // the item is not a WbsCodeViewModel, null is returned and no template is chosen.
      MethodInfo findResourceMethod = container.GetType().GetMethod("FindResource");

      if (findResourceMethod != null && item is WbsCodeViewModel)
      {
        if ((item as WbsCodeViewModel).IsPrompt)
        {
          result = findResourceMethod.Invoke(container, new object[] { "PromptLevelItemTemplate" }) as DataTemplate;
        }
        else
        {
          result = findResourceMethod.Invoke(container, new object[] { "SortLevelItemTemplate" }) as DataTemplate;
        }
      }

      return result;
    }
  }
}
