/*
 * Fills a ComboBoxExt drop-down from the validation data of the field named by FieldName and
 * caches the result in _table. GridDataSource builds the table lazily on first read, while Requery
 * always rebuilds it before calling the base Requery. GetFieldList tries the field's own list data
 * first and falls back to the custom list for the field's correspondence code, setting ValueMember
 * and DisplayMember whenever it finds a table. Changing FieldName does not clear the cache, so set
 * it before the first read or call Requery afterwards.
 */
using System.Linq;
using Sage.Formatting;
using Sage.Data.MetaData;
using Sage.Business.CRE;
using System.Windows.Forms;
using System.Data;
using Syncfusion.Windows.Forms.Tools;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// A data provider class for a ComboBoxExt control that is populated from a field's
    /// validation table.  The field in question was specified in the constructor and the
    /// list is filled according to the field character/numeric type.
    /// </summary>
    public class DictionaryListDataProvider : ListDataProvider
    {
        private string _fieldName = string.Empty;
        Sage.Formatting.ICustomListInformation _customListFieldNames;
        System.Data.DataTable _table = null;

        public DictionaryListDataProvider()
        {
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        public override System.Data.DataTable GridDataSource
        {
            get
            {
                // If GetFieldList returned null, _table stays null and the lookup runs again on
                // every read.
                if (_table == null)
                {
                    _table = GetFieldList();
                }

                return _table;
            }
        }

        public override void Requery()
        {
            _table = GetFieldList();
            base.Requery();
        }

        public override void Validate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only non-empty text that matches no display value cancels; empty text and an already
            // cancelled event are left as they are.
            if (!e.Cancel && (((ComboDropDown)(ComboBoxExt1)sender).TextBox.Text.Length > 0)
                && (!FindExactDisplayMember(((ComboDropDown)(ComboBoxExt1)sender).TextBox.Text)))
            {
                e.Cancel = true;
            }
        }

        private DataTable GetFieldList()
        {
            DataTable returnValue = null;

            //return a structure of column names for customer lists.
            _customListFieldNames = Formatter.GetCustomListInformation(null);
            IDataField dataField = DataField(_fieldName);
            if (dataField != null
                && dataField.ListData != null
                && dataField.ListData.Tables.Count > 0
                && dataField.ListData.Tables[0].Rows.Count > 0)
            {
                // DataTable.Copy duplicates structure and rows, so edits to the grid's table do
                // not reach the field's own list data.
                returnValue = dataField.ListData.Tables[0].Copy();

                // A string field stores the description itself, so value and display share one
                // column; any other type stores the id while showing the description.
                ValueMember = dataField.DataType == typeof(string) ? _customListFieldNames.DescriptionFieldName
                                                                   : _customListFieldNames.IdFieldName;
                DisplayMember = _customListFieldNames.DescriptionFieldName;
            }
            else if(dataField != null && dataField.CorrespondenceCode != 0)
            {
                System.Data.DataTable customListTable = Formatter.GetSanitizedCustomListForFieldCode(dataField.CorrespondenceCode);

                if(customListTable != null)
                {
                    returnValue = customListTable.Copy();
                    ValueMember = dataField.DataType == typeof(string) ? _customListFieldNames.DescriptionFieldName : _customListFieldNames.IdFieldName;
                    DisplayMember = _customListFieldNames.DescriptionFieldName;
                }
            }

            return returnValue;
        }
    }
}
