/*
 * Modal picker that shows a list of WBS values and returns one through SelectedWbsValue once the
 * dialog closes with a true result. The OK button starts disabled and is enabled only while an
 * item is selected, and double-clicking the window then also accepts.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Controls = System.Windows.Controls;

namespace Sage.EstimatingIntegration.ExportWizard.Views
{
  public partial class WbsValueSelectionDialog : Window
  {
    public WbsValueSelectionDialog(List<string> wbsValues)
    {
      InitializeComponent();
      // The list box binds its items to this list, so the strings are shown as given.
      DataContext = wbsValues;
      MouseDoubleClick += WbsValueSelectionDialog_MouseDoubleClick;
    }

    private void WbsValueSelectionDialog_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      if (wbsValueListBox.SelectedItem == null)
      {
        return;
      }
      DialogResult = true;
      Close();
    }

    public string SelectedWbsValue
    {
      get { return (string)wbsValueListBox.SelectedItem; }
      set
      {
        // A value not in the list leaves the current selection unchanged.
        foreach (string item in wbsValueListBox.Items)
        {
          if (string.Equals(item, value))
          {
            wbsValueListBox.SelectedItem = item;
          }
        }
      }
    }

    //event handler for cancel button
    private void CancelButtonClick(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
      Close();
    }

    //event handler for OK button
    private void OkButtonClick(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
      Close();
    }

    //event handler for user selecting item from wbs code value list box
    private void WbsValueListBoxSelectionChanged(object sender, Controls::SelectionChangedEventArgs e)
    {
      okButton.IsEnabled = (wbsValueListBox.SelectedItem != null);
    }
  }
}
