/*
 * Binds a WinForms ListControl to a field's lookup data. It uses the first table of the field's
 * list data when that table has rows, and otherwise the custom list for the field's correspondence
 * code. The bound table is always a copy. Value and display members come from the custom-list
 * column names, so string fields store the description and other types store the id. Combo boxes
 * also get a text length limit.
 */
using System.Data;

using Sage.AOF;
using Sage.Data.MetaData;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.Windows.Forms.AOF.Internal;
using Sage.Formatting;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Used for initializing the ListControl control.
	/// </summary>
	internal class ListInitializer 
        : IControlInitializer
	{
        /// <summary>
        /// Set on every call, before any binding reads the id and description column names.
        /// </summary>
        ICustomListInformation _customListFieldNames = null;

        public bool Initialize(object c, IDataField field, Sage.Formatting.IFormattingService services, IMetaDataLoader loader, object loaderInformation)
        {
            if (field == null)
                return false;

            if (!(c is System.Windows.Forms.ListControl))
                return false;

            _customListFieldNames = services.GetCustomListInformation(null);

            System.Windows.Forms.ListControl tmpControl = (System.Windows.Forms.ListControl)c;

            // Formatted or non-string fields are limited by their display width, and plain strings
            // by their column size.
            if (c is System.Windows.Forms.ComboBox)
                ((System.Windows.Forms.ComboBox)c).MaxLength = ((field.Formatted || field.DataType != typeof(string)) ? field.DefaultWidth : field.ColumnSize);

            if ((null != field.ListData) && (field.ListData.Tables.Count > 0) && (field.ListData.Tables[0].Rows.Count > 0))
            {
                tmpControl.DataSource = field.ListData.Tables[0].Copy();
                tmpControl.ValueMember = (field.DataType == typeof(string)) ? _customListFieldNames.DescriptionFieldName : _customListFieldNames.IdFieldName;
                tmpControl.DisplayMember = _customListFieldNames.DescriptionFieldName;
            }
            else if (field.CorrespondenceCode != 0)
            {
                DataTable sanitizedCustomListData = services.GetSanitizedCustomListForFieldCode(field.CorrespondenceCode);
                // A non-null custom list is bound even when it has no rows, unlike the combo path;
                // a null result leaves the control unbound.
                if (null != sanitizedCustomListData)
                {
                    tmpControl.DataSource = sanitizedCustomListData.Copy();
                    tmpControl.ValueMember = (field.DataType == typeof(string)) ? _customListFieldNames.DescriptionFieldName : _customListFieldNames.IdFieldName;
                    tmpControl.DisplayMember = _customListFieldNames.DescriptionFieldName;
                }
            }
            
            return true;
        }
	}
}
