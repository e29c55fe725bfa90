using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// The security ids that a record may carry (column SECID): the company's own (its company
    /// information), with a blank one first when asked; an entry outside the list is refused unless
    /// others are allowed.
    /// </summary>
    public class SecurityIDsComboDataProvider : IListDataProvider
    {
        private readonly bool _allowOthers;
        private readonly bool _includeBlank;
        private DataTable _ids;

        public SecurityIDsComboDataProvider(bool allowOthers, bool includeBlank)
        {
            _allowOthers = allowOthers;
            _includeBlank = includeBlank;
        }

        public string ValueMember
        {
            get { return "SECID"; }
        }

        public string DisplayMember
        {
            get { return "SECID"; }
        }

        public DataTable GridDataSource
        {
            get
            {
                if (_ids == null)
                {
                    _ids = new DataAccessor(CRESessionFactory.GetCRESession().CompanyDataFolderConnection).GetDataTable("select SECID from CTL_TS_COMPANY_INFORMATION");
                    if (_includeBlank)
                    {
                        DataRow blank = _ids.NewRow();
                        blank["SECID"] = string.Empty;
                        _ids.Rows.InsertAt(blank, 0);
                    }
                }
                return _ids;
            }
        }

        public void Validate(object sender, CancelEventArgs e)
        {
            string text = ((Control)sender).Text;
            e.Cancel = !_allowOthers && text.Length > 0 && GridDataSource.Select(string.Format("SECID = '{0}'", text.Replace("'", "''"))).Length == 0;
        }

        public void Requery()
        {
            _ids = null;
        }
    }
}
