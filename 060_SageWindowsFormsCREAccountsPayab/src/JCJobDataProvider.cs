using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Business.CRE;
using Sage.Business.Security;
using Sage.Data.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// List data provider for job master records.
    /// </summary>
    public class JCJobDataProvider : ListDataProvider
    {
        FormattingService _fs = new FormattingService();

        private DataTable    _jobsTable;
        private StringCollection  _hiddenColumns;
        private bool  _allowEntriesNotInList;
        private CRESession  _noRLSSession;

        public JCJobDataProvider()
        {
            base.ValueMember     = "JOB";
            base.DisplayMember   = "JOB";
            base.SourceTableName = "JCM_MASTER_JOB";
        }

        public override System.Data.DataTable GridDataSource
        {
            get
            {
                return GetJobs();
            }
        }


        public override void Requery()
        {
            _jobsTable = null;

            GetJobs();
            base.Requery ();
        }


        /// <summary>
        /// Get / Set: Constrain data entry to selections in the drop down list, or Allow entry by hand of any string.
        /// </summary>
        public bool AllowEntriesNotInList
        {
            get
            {
                return _allowEntriesNotInList;
            }
            set
            {
                _allowEntriesNotInList = value;
            }
        }

        public override void Validate(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
            {
                ComboBoxExt1 combobox = (ComboBoxExt1)sender;

                if (((Syncfusion.Windows.Forms.Tools.ComboDropDown)combobox).TextBox.Text.Length > 0 && ! base.FindExactDisplayMember (((Syncfusion.Windows.Forms.Tools.ComboDropDown)combobox).TextBox.Text))
                {
                    string formattedJobNum = string.Empty;

                    try
                    {
                        formattedJobNum = Format(((Syncfusion.Windows.Forms.Tools.ComboDropDown)combobox).TextBox.Text);
                    }
                    catch (DataException)
                    {
                        if (!_allowEntriesNotInList)
                        {
                            e.Cancel = true;
                        }
                        
                        return;
                    }

                    if (base.FindExactValueMember(formattedJobNum) == true)
                    {
                        combobox.SelectedValue = (object)formattedJobNum;
                    }
                    else if (_allowEntriesNotInList == true)
                    {
                        if (formattedJobNum != ((Syncfusion.Windows.Forms.Tools.ComboDropDown)combobox).TextBox.Text)
                        {
                            ((Syncfusion.Windows.Forms.Tools.ComboDropDown)combobox).TextBox.Text = formattedJobNum;
                        }
                    }
                    else
                    {
                        bool jobAdded = AddJobIfClosed(formattedJobNum);

                        //this will fire the validate again to take care of selecting the added job in _jobsTable into the combobox.
                        //do this only if the user added the job.
                        if (!jobAdded)
                        {
                            e.Cancel = true;    
                        }
                        else
                        {
                            combobox.SelectedValue = (object)formattedJobNum;
                        }
                    }
                }
            }
        }

        public override StringCollection HiddenColumns
        {
            get
            {
                if (_hiddenColumns == null)
                {
                    _hiddenColumns = new StringCollection();
                    _hiddenColumns.Add("JSTATUS");
                }

                return _hiddenColumns;
            }
        }


        private DataTable GetJobs()
        {
            if (_jobsTable == null)
            {
                ColumnHeadings.Clear();
                ColumnHeadings.Add(_fs.ReplaceDescriptions("[16I]"));
                ColumnHeadings.Add(_fs.ReplaceDescriptions("Description"));

                _jobsTable = QueryForJobs();
            } // if (_jobsTable == null)

            return _jobsTable;
        }


        /// <summary>
        /// This is a no row level security version of the session. 
        /// During A/P voucher business logic, this session is needed to reference the job master file with no security applied. 
        /// </summary>
        private IConnectionInfo GetNoRLSConnection()
        {
            if (_noRLSSession == null)
            {
                _noRLSSession = new CRESession();

                ConnectionProvider.EstablishCoreConnection(_noRLSSession);
                ConnectionProvider.EstablishSystemConnection(_noRLSSession);

                _noRLSSession.CompanyDataFolder = CRESessionFactory.GetCRESession().CompanyDataFolder;

                ConnectionProvider.EstablishCompanyConnections(_noRLSSession);
                ((AccountingConnectionInfo)_noRLSSession.CompanyDataFolderConnection).UserId = SecurityServices.CurrentUserIdentifier();
                ((AccountingConnectionInfo)_noRLSSession.CompanyDataFolderConnection).Password = SecurityServices.CurrentUserAuthenticationToken();
                ((ConnectionInfo)_noRLSSession.CompanyDataFolderConnection).SetFlag("rls", false);
            } // if (_noRLSSession == null)

            return _noRLSSession.CompanyDataFolderConnection;
        }

        /// <summary>
        /// Get a list of Jobs that are not closed.
        /// </summary>
        private DataTable QueryForJobs()
        {

            DataAccessor da = new DataAccessor(GetNoRLSConnection());

            CommandProvider command = new CommandProvider();
            return da.GetDataTable(command.Command("spJCJobsNotClosed"));
        }
        /// <summary>
        /// Get data for a single Job, for use in determining if we found one and if we will add it to the JobsTable.
        /// </summary>
        /// <param name="job"></param>
        public DataTable QueryForJob(string job)
        {
            DataAccessor da = new DataAccessor(GetNoRLSConnection());
            CommandProvider command = new CommandProvider();
            WorkingSet parms = new WorkingSet();
            parms.AddValue("@JOB", job);

            return da.GetDataTable(command.Command("spJCJob [!String:@JOB]"), parms);
        }


        /// <summary>
        /// Add a job to the list if it should be added, which is if it exists and is closed.
        /// </summary>
        /// <param name="formattedJobNum"></param>
        private bool AddJobIfClosed(string formattedJobNum)
        {
            bool jobAdded = false;
            FormattingService fs = new FormattingService();

            DataTable table = QueryForJob(formattedJobNum);
            if (table != null && table.Rows.Count == 1)
            {
                DataRow row = table.Rows[0];

                bool JSTATUSFieldValid = true;
                short jobStatus = 2;

                try
                {
                    jobStatus = (short)row["JSTATUS"];
                }
                catch (InvalidCastException)
                {
                    JSTATUSFieldValid = false;
                }

                if (JSTATUSFieldValid && jobStatus == 3)
                {
                    DialogResult result = MessageBox.Show(
                        fs.ReplaceDescriptions(String.Format(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.JobIsClosedMessage, formattedJobNum)),
                        fs.ReplaceDescriptions(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.JobIsClosedTitle),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        this.GridDataSource.Rows.Add(new object[]
                 {row["JOB"], 
                 row["JDESC"],
                 row["JSTATUS"]});

                        jobAdded = true;
                    }
                }
            }

            return jobAdded;

        }
    }
}
