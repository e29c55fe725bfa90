using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.SyncfusionExtensions
{
    /// <summary>
    /// The suite's date picker: a date that may be empty, set up by the forms designer.
    /// </summary>
    public class DateTimePickerExt2 : DateTimePickerAdv
    {
    }
}
