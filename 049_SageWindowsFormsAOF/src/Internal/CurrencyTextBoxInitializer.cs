/*
 * Copies a field's numeric rules onto a CurrencyTextBox: decimal digits, grouping, a lower bound
 * of zero for unsigned fields, maximum length and the text shown for null values. It returns false
 * without changes when the field is null or the object is not a CurrencyTextBox.
 */
using Sage.AOF;
using Sage.Data.MetaData;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Windows.Forms.AOF.Internal;

using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Used for initializing the CurrencyTextBox control.
	/// </summary>
	internal class CurrencyTextBoxInitializer 
        : IControlInitializer
	{    
        public bool Initialize(object c, IDataField field, Sage.Formatting.IFormattingService services, IMetaDataLoader loader, object loaderInformation)
        {
            if (field == null)
                return false;

            if (!(c is CurrencyTextBox))
                return false;

            CurrencyTextBox tmpControl = (CurrencyTextBox)c;

            tmpControl.CurrencyDecimalDigits = field.NumericDecimalPlaces;

            if (!field.NumericCommas)
                tmpControl.CurrencyGroupSeparator = "";

            if (!field.NumericSigned)
                tmpControl.MinValue = 0;

            // The whole field length is the limit here, with decimals included, unlike the width
            // rule used for text boxes.
            tmpControl.MaxLength = field.FieldLength;
            tmpControl.NullString = (field.NumericPrintZero ? "0" : "");
            return true;
        }
	}
}
