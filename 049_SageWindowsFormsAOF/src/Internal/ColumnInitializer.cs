/*
 * Configures a Syncfusion grid bound column from a data field's metadata: its header text, maximum
 * length and alignment, numeric or currency formatting for the matching cell types, and an
 * optional lookup list. Settings are applied in a fixed order, so later blocks override earlier
 * ones. For example, the cell-type blocks replace the alignment and maximum length set from the
 * field's general properties. When the column's style holds a NumericTextBox or CurrencyTextBox,
 * the matching initializer is run on that control as well. Lookup data comes from the field's own
 * list data if it is present, and otherwise from the custom list tied to its correspondence code.
 */
using System;
using System.Data;
using System.Globalization;

using Sage.Data.MetaData;
using Sage.Windows.Forms.AOF.Internal;
using Sage.Formatting;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Used for initializing the Column control.
	/// </summary>
	internal class ColumnInitializer 
        : IControlInitializer
	{
        /// <summary>
        /// Set on every Initialize call from services.GetCustomListInformation(null); it supplies
        /// the id and description column names used when binding list data.
        /// </summary>
        ICustomListInformation _customListFieldNames = null;

        /// <summary>
        /// The grid argument is not stored, so each call to Initialize works only on the column it
        /// is given.
        /// </summary>
        public ColumnInitializer(GridDataBoundGrid grid)
        {
        }

        public bool Initialize(object c, IDataField field, Sage.Formatting.IFormattingService services, IMetaDataLoader loader, object loaderInformation)
        {
            // A null field or any object other than a GridBoundColumn is rejected before anything
            // is changed.
            if ((field == null) || !(c is GridBoundColumn)) 
				return false;

			GridBoundColumn col = (GridBoundColumn)c;

            _customListFieldNames = services.GetCustomListInformation(null);

			// The comparison is case-sensitive, so a header still equal to the raw field name gets
			// the field description, while any other header is kept and only has raw descriptions
			// replaced inside it.
			if (0 == String.Compare(col.HeaderText, field.FieldName)) // replace raw field names unless user has setup a real (client-specific) header text
				col.HeaderText = services.ReplaceRawDescriptions(field.FieldDescription);
			else
				col.HeaderText = services.ReplaceRawDescriptions(col.HeaderText);

			// Formatted or non-string fields are limited by their display width; plain strings are
			// limited by the column size in the data source.
			col.StyleInfo.MaxLength = ((field.Formatted || field.DataType != typeof(string)) ? field.DefaultWidth : field.ColumnSize);
			col.StyleInfo.HorizontalAlignment = (field.AlphaRightJustify) ? GridHorizontalAlignment.Right : GridHorizontalAlignment.Left;

			// Check boxes are centred both ways, which overrides the justification set just above.
			if (col.StyleInfo.CellType.CompareTo("CheckBox") == 0)
			{
				col.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
				col.StyleInfo.VerticalAlignment = GridVerticalAlignment.Middle;
			}

            // With no decimal places the whole field length becomes the maximum length; otherwise
            // the general width set earlier stays in place. The integer digit count is the length
            // minus the decimals, so FieldLength 10 with 2 decimals allows 8 digits.
            if (col.StyleInfo.CellType.CompareTo("Currency") == 0)
            {
                if (field.NumericDecimalPlaces == 0)
                    col.StyleInfo.MaxLength = field.FieldLength;
                col.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = field.NumericDecimalPlaces;
                col.StyleInfo.CurrencyEdit.CurrencyNumberDigits = field.FieldLength - field.NumericDecimalPlaces;
                col.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;

                if (!field.NumericCommas)
                    col.StyleInfo.CurrencyEdit.CurrencyGroupSeparator = "";

                if (!field.NumericSigned)
                    col.StyleInfo.ValidateValue.Minimum = 0;

                col.StyleInfo.CurrencyEdit.NullString = (field.NumericPrintZero ? "0" : "");
                col.StyleInfo.CurrencyEdit.CurrencyNegativePattern = 1;
            }

            // If the style has no culture yet, one is created from the application's current
            // culture with user overrides enabled. All three decimal-digit settings are then set
            // to the field's precision.
            if (col.StyleInfo.CellType.CompareTo("NumericEdit") == 0)
            {
                if (col.StyleInfo.CultureInfo == null)
                    col.StyleInfo.CultureInfo = new CultureInfo(System.Windows.Forms.Application.CurrentCulture.LCID, true);

                col.StyleInfo.CultureInfo.NumberFormat.CurrencyDecimalDigits = field.NumericDecimalPlaces;
                col.StyleInfo.CultureInfo.NumberFormat.PercentDecimalDigits = field.NumericDecimalPlaces;
                col.StyleInfo.CultureInfo.NumberFormat.NumberDecimalDigits = field.NumericDecimalPlaces;

				// "P" and "N" take their decimal count from the culture's number format that was
				// set above.
				if (field.NumericPercent)
					col.StyleInfo.Format = "P";
				else
					col.StyleInfo.Format = "N";

				if (field.NumericDecimalPlaces == 0)
                    col.StyleInfo.MaxLength = field.FieldLength;
                
				col.StyleInfo.CurrencyEdit.CurrencyNumberDigits = field.FieldLength - field.NumericDecimalPlaces;
                col.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Right;

                if (!field.NumericCommas)
                {
                    // A single group size of zero turns digit grouping off for currency, number
                    // and percent values.
                    col.StyleInfo.CultureInfo.NumberFormat.CurrencyGroupSizes = new int[1];
                    col.StyleInfo.CultureInfo.NumberFormat.NumberGroupSizes = new int[1];
                    col.StyleInfo.CultureInfo.NumberFormat.PercentGroupSizes = new int[1];
                }

                if (!field.NumericSigned)
                    col.StyleInfo.ValidateValue.Minimum = 0;

                col.StyleInfo.CurrencyEdit.NullString = (field.NumericPrintZero ? "0" : "");
            }

            // The embedded editor control gets the same field rules through its own initializer,
            // after the style settings above have been applied.
            if (col.StyleInfo.Control is NumericTextBox)
            {
                NumericInitializer tmpInitializer = new NumericInitializer();
                tmpInitializer.Initialize(col.StyleInfo.Control, field, services, loader, loaderInformation);
            }

            if (col.StyleInfo.Control is CurrencyTextBox)
            {
                CurrencyTextBoxInitializer tmpInitializer = new CurrencyTextBoxInitializer();
                tmpInitializer.Initialize(col.StyleInfo.Control, field, services, loader, loaderInformation);
            }

			// The field's first table is used only if it has at least one row. It is copied so the
			// column does not share the field's table. In this branch the value member is always
			// the id column.
			if ((null != field.ListData) && (field.ListData.Tables.Count > 0) && (field.ListData.Tables[0].Rows.Count > 0))
			{
				col.StyleInfo.DataSource = field.ListData.Tables[0].Copy();
                col.StyleInfo.ValueMember = _customListFieldNames.IdFieldName;
                col.StyleInfo.DisplayMember = _customListFieldNames.DescriptionFieldName;
            }
			else if (field.CorrespondenceCode != 0)
			{
                // If the custom list lookup returns null, the column is left without a data
                // source. String fields store the description and other types store the id.
                DataTable sanitizedCustomListData = services.GetSanitizedCustomListForFieldCode(field.CorrespondenceCode);
                if (null != sanitizedCustomListData)
				{
                    sanitizedCustomListData = sanitizedCustomListData.Copy();
                    col.StyleInfo.DataSource = sanitizedCustomListData;
                    col.StyleInfo.ValueMember = (field.DataType == typeof(string)) ? _customListFieldNames.DescriptionFieldName : _customListFieldNames.IdFieldName;
                    col.StyleInfo.DisplayMember = _customListFieldNames.DescriptionFieldName;
                }
            }
            return true;
        }
    }
}
