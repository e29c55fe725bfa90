using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using Sage.Business.CRE;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.ELNETIA.ComboDataProviders
{
    /// <summary>
    /// The rows of a Job Cost master table that belong to a job (and to its extra and cost code, where the
    /// table has them), read through the company-data engine from the session's company once the job is
    /// set; read again when the job, extra or cost code changes. Of the statuses (unstarted, in progress,
    /// closed or completed) only those shown are read; none shown reads all.
    /// </summary>
    public abstract class JobListProvider : ListDataProvider, ISupportInitialize
    {
        private string _jobNumber = string.Empty;
        private string _extra = string.Empty;
        private string _costCode = string.Empty;
        private DataTable _rows;

        public string JobNumber
        {
            get { return _jobNumber; }
            set { _jobNumber = value; _rows = null; }
        }

        public bool ShowUnstarted { get; set; }

        public bool ShowInProgress { get; set; }

        public bool ShowClosedOrCompleted { get; set; }

        protected string ExtraValue
        {
            get { return _extra; }
            set { _extra = value ?? string.Empty; _rows = null; }
        }

        protected string CostCodeValue
        {
            get { return _costCode; }
            set { _costCode = value ?? string.Empty; _rows = null; }
        }

        /// <summary>The table's columns of the job, then of the extra and cost code where it has them.</summary>
        protected abstract string[] KeyColumns { get; }

        /// <summary>The table's status column (1 unstarted, 2 in progress, 3 closed or completed).</summary>
        protected abstract string StatusColumn { get; }

        public override DataTable GridDataSource
        {
            get
            {
                if (_rows == null && !string.IsNullOrEmpty(_jobNumber))
                {
                    string[] keys = KeyColumns;
                    string[] values = { _jobNumber, _extra, _costCode };
                    List<string> conditions = new List<string>();
                    Hashtable parameters = new Hashtable();
                    for (int i = 0; i < keys.Length; i++)
                    {
                        if (i == 0 || !string.IsNullOrEmpty(values[i]))
                        {
                            conditions.Add(keys[i] + " = __param" + i);
                            parameters["__param" + i] = values[i];
                        }
                    }
                    AddChoice(conditions, parameters, StatusColumn, new object[] { (short)1, (short)2, (short)3 }, ShowUnstarted, ShowInProgress, ShowClosedOrCompleted);
                    AddConditions(conditions, parameters);
                    using (DataBridge bridge = new DataBridge(CRESessionFactory.GetCRESession().CompanyDataFolder))
                    {
                        _rows = bridge.ExecuteScan(SourceTableName, string.Join(" AND ", conditions.ToArray()), parameters, new Hashtable(), new StringCollection(), new Hashtable());
                    }
                }
                return _rows;
            }
        }

        /// <summary>Adds the table's own conditions.</summary>
        protected virtual void AddConditions(List<string> conditions, Hashtable parameters)
        {
        }

        /// <summary>Adds that the column holds one of the values shown; none shown adds nothing.</summary>
        protected static void AddChoice(List<string> conditions, Hashtable parameters, string column, object[] values, params bool[] shown)
        {
            List<string> choices = new List<string>();
            for (int i = 0; i < values.Length; i++)
            {
                if (shown[i])
                {
                    choices.Add(column + " = __param" + column + i);
                    parameters["__param" + column + i] = values[i];
                }
            }
            if (choices.Count > 0)
            {
                conditions.Add("(" + string.Join(" OR ", choices.ToArray()) + ")");
            }
        }

        public override void Requery()
        {
            _rows = null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The job's extras (JCM_MASTER_EXTRA).</summary>
    public class ExtraProvider : JobListProvider
    {
        protected override string[] KeyColumns
        {
            get { return new string[] { "XJOB" }; }
        }

        protected override string StatusColumn
        {
            get { return "XSTATUS"; }
        }
    }

    /// <summary>The cost codes of the job and extra (JCM_MASTER_COST_CODE).</summary>
    public class CostCodeProvider : JobListProvider
    {
        public string Extra
        {
            get { return ExtraValue; }
            set { ExtraValue = value; }
        }

        public bool ShowGroupCostCodes { get; set; }

        public bool ShowNonGroupCostCodes { get; set; }

        protected override string[] KeyColumns
        {
            get { return new string[] { "PJOB", "PEXTRA" }; }
        }

        protected override string StatusColumn
        {
            get { return "PSTATUS"; }
        }

        /// <summary>Group cost codes (PGPHASE) only where shown, the others only where shown; neither shown reads both.</summary>
        protected override void AddConditions(List<string> conditions, Hashtable parameters)
        {
            AddChoice(conditions, parameters, "PGPHASE", new object[] { true, false }, ShowGroupCostCodes, ShowNonGroupCostCodes);
        }
    }

    /// <summary>The categories of the job, extra and cost code (JCM_MASTER_CATEGORY).</summary>
    public class CategoryProvider : JobListProvider
    {
        public string Extra
        {
            get { return ExtraValue; }
            set { ExtraValue = value; }
        }

        public string CostCode
        {
            get { return CostCodeValue; }
            set { CostCodeValue = value; }
        }

        protected override string[] KeyColumns
        {
            get { return new string[] { "CJOB", "CEXTRA", "CPHASE" }; }
        }

        protected override string StatusColumn
        {
            get { return "CSTATUS"; }
        }
    }
}
