using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Data.MetaData;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.Windows.Forms.CRE.Shared
{
    /// <summary>
    /// The rows of a screen's list read through the entity service: the command ("Group:Command")
    /// run on the connection given, else on that of the session's company, and the table it returns
    /// under the return table name; a command of the form "Entity,Command" reads the rows of the source
    /// table through the company-data engine from the session's company. Read once, again after Requery.
    /// The column headings and the hidden columns are the list's layout; an entry is in the list when a
    /// row holds it.
    /// </summary>
    public class ListDataProvider : Component, IListDataProvider
    {
        private readonly StringCollection _columnHeadings = new StringCollection();
        private readonly StringCollection _hiddenColumns = new StringCollection();
        private DataTable _rows;
        private FormattingService _formatter;

        public ListDataProvider()
        {
        }

        public ListDataProvider(IContainer container)
        {
            container.Add(this);
        }

        public StringCollection ColumnHeadings
        {
            get { return _columnHeadings; }
        }

        public virtual StringCollection HiddenColumns
        {
            get { return _hiddenColumns; }
        }

        public string Command { get; set; }

        public string ReturnTableName { get; set; }

        public string SourceTableName { get; set; }

        public string ValueMember { get; set; }

        public string DisplayMember { get; set; }

        /// <summary>The connection the command runs on; null: the session company's.</summary>
        public IConnectionInfo Connection { get; set; }

        /// <summary>The dictionary that describes the source table's fields.</summary>
        public IMetaDataLoader MetaDataLoader { get; set; }

        public virtual DataTable GridDataSource
        {
            get
            {
                if (_rows == null && !string.IsNullOrEmpty(Command) && !Command.Contains(":"))
                {
                    using (DataBridge bridge = new DataBridge(CRESessionFactory.GetCRESession().CompanyDataFolder))
                    {
                        _rows = bridge.ExecuteScan(SourceTableName, string.Empty, new Hashtable(), new Hashtable(), new StringCollection(), new Hashtable());
                    }
                }
                if (_rows == null && !string.IsNullOrEmpty(Command))
                {
                    EntityService service = new EntityService(Connection ?? CRESessionFactory.GetCRESession().CompanyDataFolderConnection);
                    Hashtable returned = service.ExecuteAndReturn(Command, null, new string[] { ReturnTableName });
                    object rows = returned[ReturnTableName];
                    _rows = rows as DataTable ?? (rows is DataSet && ((DataSet)rows).Tables.Count > 0 ? ((DataSet)rows).Tables[0] : null);
                }
                return _rows;
            }
        }

        public virtual void Validate(object sender, CancelEventArgs e)
        {
            string text = ((Control)sender).Text;
            if (!e.Cancel && text.Length > 0 && !FindExactDisplayMember(text))
            {
                e.Cancel = true;
            }
        }

        public virtual void Requery()
        {
            _rows = null;
        }

        /// <summary>True when a row shows the text (the display member, else the value member).</summary>
        public bool FindExactDisplayMember(string text)
        {
            return Find(string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember, text);
        }

        /// <summary>True when a row holds the value.</summary>
        public bool FindExactValueMember(string value)
        {
            return Find(ValueMember, value);
        }

        /// <summary>The formatting of the session's company, made on first use.</summary>
        protected FormattingService Formatter
        {
            get { return _formatter ?? (_formatter = new FormattingService()); }
        }

        /// <summary>The text formatted as the company formats the value member's field of the source table.</summary>
        protected string Format(string text)
        {
            return Formatter.FormatText(SourceTableName, ValueMember, text, FormattingService.WholeCode);
        }

        /// <summary>The dictionary's description of a field of the source table; null when none is known.</summary>
        protected IDataField DataField(string fieldName)
        {
            if (MetaDataLoader == null || string.IsNullOrEmpty(fieldName) || string.IsNullOrEmpty(SourceTableName))
            {
                return null;
            }
            IMetaDataTable table = MetaDataLoader.GetMetaData(SourceTableName);
            return table == null ? null : table[fieldName];
        }

        private bool Find(string column, string text)
        {
            DataTable rows = GridDataSource;
            if (rows == null || string.IsNullOrEmpty(column) || !rows.Columns.Contains(column))
            {
                return false;
            }
            foreach (DataRow row in rows.Rows)
            {
                if (row.RowState != DataRowState.Deleted && string.Equals(System.Convert.ToString(row[column]).Trim(), text.Trim()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
