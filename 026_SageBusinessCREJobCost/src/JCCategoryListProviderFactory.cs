/*
 * Picks and defines the lists used to choose job-cost categories. The factory returns one of two
 * list providers, chosen by the view name. Both providers read the same entity, each with its own
 * operation set, table, key column and visible columns. Only the per-job category provider filters
 * its rows. It rebuilds a row filter from a job value and a phase value whenever either is set,
 * unless a BeginInit/EndInit bracket is open.
 */
using System;
using Sage.Business.AOF;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Creates instance of a ListProvider for the AOF view.
    /// </summary>
    public class JCCategoryListProviderFactory : IListProviderFactory
    {
        /// <summary>
        /// Creates a new list provider that the AOF Framework will use to determine how to setup the List for the view
        /// </summary>
        public IListProvider Create(IListProviderFactoryParams view)
        {
            // string.Compare here is case-sensitive, so only these two exact spellings select the
            // standard provider; a null or any other view name falls through to the per-job
            // provider.
            if ((string.Compare(view.ViewName, "StandardCategories") == 0) ||
                (string.Compare(view.ViewName, "Standard Categories") == 0))
            {
                return new JCStdCategoryListProvider();
            }
            else
            {
                return new JCCategoryListProvider();
            }
        }

    }

    /// <summary>
    /// Lists standard categories keyed and shown by SCAT; it has no filter properties, so every row
    /// of its data view stays visible.
    /// </summary>
    internal class JCStdCategoryListProvider : ListProvider
    {
        public override string ValueMember
        {
            get
            {
                return "SCAT";
            }
        }

        public override string DisplayMember
        {
            get
            {
                return "SCAT";
            }
        }

        public override string DisplayMemberVerbose
        {
            get
            {
                return "SCAT";
            }
        }

        protected override string EntityName
        {
            get
            {
                return "JcCategory";
            }
        }

        protected override string OperationSet
        {
            get
            {
                return "JcStdCategoryList";
            }
        }

		public override string MetaDataTableName
		{
            get
            {
                return "JCM_MASTER_STANDARD_CATEGORY";
            }
        }

        protected override string VisibleColumns
		{
			get
			{
                // Comma-separated column names the list shows, in this order.
                return "SCAT, SCDESC";
			}
		}
    }

    internal class JCCategoryListProvider : ListProvider
	{
        public override string ValueMember
		{
			get
			{
                return "CAT";
			}
		}

        public override string DisplayMember
        {
            get
            {
                return "CAT";
            }
        }

        public override string DisplayMemberVerbose
        {
            get
            {
                return "CAT";
            }
        }

        protected override string EntityName
        {
            get
            {
                return "JcCategory";
            }
        }

        protected override string OperationSet
        {
            get
            {
                return "JcCategoryList";
            }
        }

		public override string MetaDataTableName
		{
            get
            {
                return "JCM_MASTER_CATEGORY";
            }
        }

        protected override string VisibleColumns
		{
			get
			{
                return "CAT, CDESC";
			}
		}

        /// <summary>
        /// Holds the job value as a string; the setter calls value.ToString(), so assigning null
        /// throws before anything is stored.
        /// </summary>
        private string _jobFilter;
        [FilterProperty("JobFilter")]
        public object JobFilter
        {
            get
            {
                return _jobFilter;
            }
            set
            {
                _jobFilter = value.ToString();
                // Each setter rebuilds the whole filter from both values. Setting only the job
                // gives CPHASE = '' until the phase is set too.
                SetRowFilter();
            }
        }

        private string _phaseFilter;
        [FilterProperty("PhaseFilter")]
        public object PhaseFilter
        {
            get
            {
                return _phaseFilter;
            }
            set
            {
                _phaseFilter = value.ToString();
                SetRowFilter();
            }
        }

        /// <summary>
        /// Builds e.g. CJOB = 'A1' AND CPHASE = 'P''2' for job A1 and phase P'2. Single quotes are
        /// doubled so they stay inside the literal, and an unset value becomes an empty string via
        /// Convert.ToString. The code expects DataView to be a SortableDataView.
        /// </summary>
        private void SetRowFilter()
        {
            if (!_bInitializing)
            {
                Sage.AOF.SortableDataView sdv = DataView as Sage.AOF.SortableDataView;
                sdv.UnderlyingDataView.RowFilter = "CJOB = '" + Convert.ToString(this.JobFilter).Replace("'", "''") + "' AND CPHASE = '" + Convert.ToString(this.PhaseFilter).Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// While true, SetRowFilter does nothing. Call BeginInit, set both filters, then call
        /// EndInit, so the filter is applied once with both values in place.
        /// </summary>
        private bool _bInitializing = false;
        
        public void BeginInit()
        {
            _bInitializing = true;
        }

        /// <summary>
        /// Clears the flag before filtering, because SetRowFilter skips all work while the flag is
        /// set.
        /// </summary>
        public void EndInit()
        {
            _bInitializing = false;
            SetRowFilter();
        }
    }
}
