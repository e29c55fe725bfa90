/*
 * Supplies the job pick list. The filter shows jobs by status code, from three boolean switches
 * that default to unstarted and in-progress shown and closed-or-complete hidden. Each switch that
 * actually changes rebuilds the row filter, unless a BeginInit/EndInit bracket is open. The filter
 * is an OR of JSTATUS equalities.
 */
using Sage.Business.AOF;
using System.ComponentModel;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Creates instance of a ListProvider for the AOF view.
    /// </summary>
    public class JobListProviderFactory : IListProviderFactory
    {
        /// <summary>
        /// Creates a new list provider that the AOF Framework will use to determine how to setup the List for the view
        /// </summary>
        public IListProvider Create(IListProviderFactoryParams view)
        {
            return new JCJobListProvider();
        }
    }

    /// <summary>
    /// Implements ISupportInitialize, so code that knows that interface can bracket several switch
    /// changes into one filter rebuild.
    /// </summary>
    internal class JCJobListProvider : ListProvider, ISupportInitialize
    {
        private bool _bShowUnstartedJobs = true;
        private bool _bShowInProgressJobs = true;
        private bool _bShowCompletedJobs = false;
        private bool _bInitializing = false;

        /// <summary>
        /// Numeric values are written straight into the filter as JSTATUS codes, so they must match
        /// the stored status values.
        /// </summary>
        enum Status
        {
            UNSTARTED = 1,
            INPROGRESS = 2,
            CLOSEDORCOMPLETE = 3
        }

        public override string ValueMember
		{
			get
			{
                return "JOB";
			}
		}

        public override string DisplayMember
		{
			get
			{
                return "JOB";
			}
		}

        public override string DisplayMemberVerbose
		{
			get
			{
                return "JOB";
			}
		}

        protected override string EntityName
		{
			get
			{
				return "JcJob";
			}
		}

        protected override string OperationSet
		{
			get
			{
				return "JcJobList";
			}
		}

		public override string MetaDataTableName
		{
            get
            {
                return "JCM_MASTER_JOB";
            }
        }

        protected override string VisibleColumns
		{
			get
			{
                return "JOB, JDESC";
			}
		}

		[FilterProperty("ShowUnstartedJobs")]
        public bool ShowUnstartedJobs
        {
            get
            {
                return _bShowUnstartedJobs;
            }
            set
            {
                // Setting the same value again skips the rebuild.
                if (_bShowUnstartedJobs != value)
                {
                    _bShowUnstartedJobs = value;
                    UpdateRowFilter();
                }
            }
        }

        [FilterProperty("ShowInProgressJobs")]
        public bool ShowInProgressJobs
        {
            get
            {
                return _bShowInProgressJobs;
            }
            set
            {
                if (_bShowInProgressJobs != value)
                {
                    _bShowInProgressJobs = value;
                    UpdateRowFilter();
                }
            }
        }

        [FilterProperty("ShowClosedOrCompletedJobs")]
        public bool ShowClosedOrCompletedJobs
        {
            get
            {
                return _bShowCompletedJobs;
            }
            set
            {
                if (_bShowCompletedJobs != value)
                {
                    _bShowCompletedJobs = value;
                    UpdateRowFilter();
                }
            }
        }

        /// <summary>
        /// Does nothing during initialization or when DataView is not a SortableDataView. With the
        /// defaults the filter is JSTATUS = 2 OR JSTATUS = 1. With every switch off the filter is
        /// an empty string, which a DataView treats as no filter, so all jobs show.
        /// </summary>
        private void UpdateRowFilter()
        {
            if (_bInitializing)
                return;

            Sage.AOF.SortableDataView sdv = DataView as Sage.AOF.SortableDataView;
            if (sdv != null)
            {
                string filter = string.Empty;

                // This call order fixes the order of terms in the filter text: in-progress, then
                // unstarted, then closed.
                AddStatusToFilter(ref filter, ShowInProgressJobs, Status.INPROGRESS);
                AddStatusToFilter(ref filter, ShowUnstartedJobs, Status.UNSTARTED);
                AddStatusToFilter(ref filter, ShowClosedOrCompletedJobs, Status.CLOSEDORCOMPLETE);

                sdv.UnderlyingDataView.RowFilter = filter;
            }
        }

        /// <summary>
        /// Appends one status term when bAddStatus is true. An empty string marks the first term,
        /// which gets no OR prefix, e.g. "" -&gt; "JSTATUS = 3".
        /// </summary>
        private void AddStatusToFilter(ref string filterString, bool bAddStatus, Status status)
        {
            if (!bAddStatus)
            {
                return;
            }
            filterString += (filterString == string.Empty ? "JSTATUS = " : " OR JSTATUS = " );
            filterString += (int)status;
        }

        public void BeginInit()
        {
            _bInitializing = true;
        }

        public void EndInit()
        {
            _bInitializing = false;
            // Clears the flag first, because UpdateRowFilter returns early while it is set.
            UpdateRowFilter();
        }
    }
}
