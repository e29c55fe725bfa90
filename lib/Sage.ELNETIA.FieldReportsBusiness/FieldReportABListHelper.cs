using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>
    /// The job contact lists that the sections' company and person columns offer: the contacts of the
    /// report's job (table FieldReportJobContact), companies only or persons only. The lists are read
    /// again when the job control is validated (the job may have changed).
    /// </summary>
    public class FieldReportABListHelper : IDisposable
    {
        private readonly Control _jobControl;
        private readonly JobContactListProvider _companies;
        private readonly JobContactListProvider _persons;

        public FieldReportABListHelper(FieldReportDataManager dataManager, Control jobControl)
        {
            _jobControl = jobControl;
            _companies = new JobContactListProvider(dataManager, true);
            _persons = new JobContactListProvider(dataManager, false);
            if (_jobControl != null)
            {
                _jobControl.Validated += JobValidated;
            }
        }

        public JobContactListProvider CompanyOnlyJCLProvider
        {
            get { return _companies; }
        }

        public JobContactListProvider PersonOnlyJCLProvider
        {
            get { return _persons; }
        }

        private void JobValidated(object sender, EventArgs e)
        {
            _companies.Requery();
            _persons.Requery();
        }

        public void Dispose()
        {
            if (_jobControl != null)
            {
                _jobControl.Validated -= JobValidated;
            }
        }
    }

    /// <summary>The contacts of the report's job of one kind, for a list column (Name).</summary>
    public class JobContactListProvider : IListDataProvider
    {
        private readonly FieldReportDataManager _dataManager;
        private readonly bool _companies;
        private DataTable _rows;

        public JobContactListProvider(FieldReportDataManager dataManager, bool companies)
        {
            _dataManager = dataManager;
            _companies = companies;
        }

        public DataTable GridDataSource
        {
            get
            {
                if (_rows == null)
                {
                    _rows = new DataTable("FieldReportJobContact");
                    _rows.Columns.Add("Name", typeof(string));
                    using (NpgsqlConnection connection = FieldReportStore.Open())
                    using (NpgsqlCommand command = new NpgsqlCommand(
                        "SELECT \"Name\" FROM \"FieldReportJobContact\" WHERE \"Job\" = @job AND \"IsCompany\" = @company ORDER BY \"Name\"", connection))
                    {
                        command.Parameters.AddWithValue("job", Convert.ToString(_dataManager.ParentRow[Constants.FieldReport.Job]));
                        command.Parameters.AddWithValue("company", _companies);
                        using (NpgsqlDataReader reader = command.ExecuteReader())
                        {
                            _rows.Load(reader);
                        }
                    }
                }
                return _rows;
            }
        }

        public string ValueMember
        {
            get { return "Name"; }
        }

        public string DisplayMember
        {
            get { return "Name"; }
        }

        /// <summary>Sorts a column of contact names by name, case aside.</summary>
        public IComparer Comparer
        {
            get { return StringComparer.CurrentCultureIgnoreCase; }
        }

        /// <summary>Any name may be typed: a contact not in the list is kept as typed.</summary>
        public void Validate(object sender, CancelEventArgs e)
        {
        }

        public void Requery()
        {
            _rows = null;
        }
    }
}
