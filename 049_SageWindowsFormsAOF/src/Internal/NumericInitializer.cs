/*
 * Copies a field's numeric rules onto a Syncfusion NumericTextBox: decimal digits, grouping,
 * maximum length and the text shown for null values. For unsigned fields, double and integer boxes
 * also get a lower bound of zero. It returns false for a null field or any other control type.
 */
using Sage.AOF;
using Sage.Data.MetaData;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Windows.Forms.AOF.Internal;

using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Used for initializing the NumericTextBox control.
	/// </summary>
	internal class NumericInitializer 
        : IControlInitializer
	{
        public bool Initialize(object c, IDataField field, Sage.Formatting.IFormattingService services, IMetaDataLoader loader, object loaderInformation)
        {
            if (field == null)
                return false;

            if (!(c is NumericTextBox))
                return false;

            NumericTextBox tmpControl = (NumericTextBox)c;
            tmpControl.NumberDecimalDigits = field.NumericDecimalPlaces;
            if (!field.NumericCommas)
                tmpControl.NumberGroupSeparator = "";

            // MinValue is set separately on each subtype, so other NumericTextBox kinds get no
            // lower bound here.
            if (tmpControl is DoubleTextBox && (! field.NumericSigned))
                ((DoubleTextBox)tmpControl).MinValue = 0;

            if (tmpControl is IntegerTextBox && (! field.NumericSigned))
                ((IntegerTextBox)tmpControl).MinValue = 0;

            tmpControl.MaxLength = field.FieldLength;
            tmpControl.NullString = (field.NumericPrintZero ? "0" : "");
            return true;
        }
	}
}
