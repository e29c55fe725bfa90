using System;
using Npgsql;
using Sage.MINOVIO.ApplicationAccessor;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>
    /// What Job Cost knows of a report's job: whether it works with extras (the job's JEXTRAS) and with
    /// categories (cost codes of the job that have categories).
    /// </summary>
    public class JobCostData
    {
        private readonly string _job;
        private readonly bool _usingExtras;
        private readonly bool _usingCategories;

        public JobCostData(string job)
        {
            _job = job;
            if (string.IsNullOrEmpty(job) || !JobCostIsInstalled)
            {
                return;
            }
            using (NpgsqlConnection connection = FieldReportStore.Open())
            {
                object extras = FieldReportStore.Scalar(connection, null, "SELECT \"JEXTRAS\" FROM \"JCM_MASTER_JOB\" WHERE \"JOB\" = @p0", job);
                _usingExtras = extras != null && !(extras is DBNull) && Convert.ToInt32(extras) != 0;
                object categories = FieldReportStore.Scalar(connection, null, "SELECT count(*) FROM \"JCM_MASTER_CATEGORY\" WHERE \"CJOB\" = @p0", job);
                _usingCategories = Convert.ToInt64(categories) > 0;
            }
        }

        /// <summary>True when Job Cost is installed in the session's company.</summary>
        public static bool JobCostIsInstalled
        {
            get { return ApplicationAccessor.IsApplicationInstalled("JC"); }
        }

        public string Job
        {
            get { return _job; }
        }

        public bool UsingExtras
        {
            get { return _usingExtras; }
        }

        public bool UsingCategories
        {
            get { return _usingCategories; }
        }
    }
}
