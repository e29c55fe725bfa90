/*
 * Limits a WinForms TextBox's length and sets its justification from a field. It returns false for
 * a null field or any other control type.
 */
using Sage.AOF;
using Sage.Data.MetaData;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Windows.Forms.AOF.Internal;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Used for initializing the TextBox control.
	/// </summary>
	internal class TextBoxInitializer 
        : IControlInitializer
	{      
        public bool Initialize(object c, IDataField field, Sage.Formatting.IFormattingService services, IMetaDataLoader loader, object loaderInformation)
        {
            if (field == null)
                return false;

            if (!(c is System.Windows.Forms.TextBox))
                return false;

            System.Windows.Forms.TextBox tmpControl = (System.Windows.Forms.TextBox)c;
            // Formatted or non-string fields use their display width; plain strings use their
            // column size.
            tmpControl.MaxLength = ((field.Formatted || field.DataType != typeof(string)) ? field.DefaultWidth : field.ColumnSize);

            tmpControl.TextAlign = (field.AlphaRightJustify) ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
            return true;
        }
	}
}
