/*
 * Lets a group of radio buttons share one enum-valued property. Each button passes its own enum
 * value as the converter parameter, is checked when the property equals it, and writes that value
 * back when it becomes checked.
 */
using Data = System.Windows.Data;

namespace Sage.EstimatingIntegration.ExportWizard.ViewModels
{
  /// <summary>
  /// This converter is used to bind radio buttons to enumerated values.
  /// </summary>
  public class EnumToBooleanConverter : Data::IValueConverter
  {
    /// <summary>
    /// Converts the enumerated value to a boolean, where the parameter is the enumerated value to check.
    /// </summary>
    /// <param name="value">Value to be converted.</param>
    /// <param name="targetType">Data type of resulting value. This parameter is ignored.</param>
    /// <param name="parameter">
    /// Enumerated value to check.  If the parameter is equal to the value being converted, this method returns
    /// true, otherwise false.
    /// </param>
    /// <param name="culture">Culture to use during conversion. This parameter is ignored.</param>
    /// <returns>
    /// Returns true if the value is equal to the parameter value, or false if the values are not equal.  If the value
    /// passed in is null then null is returned.
    /// </returns>
    public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // A null source value returns null instead of false.
      if (value != null)
      {
        // Equality uses the value's own Equals. With value ReportOptions.File and parameter
        // ReportOptions.File the button is checked; with parameter ReportOptions.None it is not.
        return value.Equals(parameter);
      }
      return null;
    }

    /// <summary>
    /// If the value is true then the method returns the parameter value, which is the enumerated value that should
    /// represent true.  Otherwise, the binding system is instructed to do nothing.
    /// </summary>
    /// <param name="value">Value to be converted.</param>
    /// <param name="targetType">Data type of resulting value. This parameter is ignored.</param>
    /// <param name="parameter">Enumerated value that has been checked by the control.</param>
    /// <param name="culture">Culture to use during conversion. This parameter is ignored.</param>
    /// <returns>Returns the parameter value if the value, which is the radio button state, is true, otherwise instructs binding system to do nothing.</returns>
    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value != null)
      {
        // Only a true state writes back. When one button is checked and its neighbour is
        // unchecked, the neighbour's false returns Binding.DoNothing, so it cannot overwrite the
        // value just set.
        return value.Equals(true) ? parameter : Data::Binding.DoNothing;
      }
      return Data::Binding.DoNothing;
    }
  }
}
