/*
 * Picks and defines the lists used to choose job-cost cost codes. The factory maps the view name
 * to either a standard cost code provider or a per-job one. Both read the same entity, with
 * different operation sets, tables and columns. The per-job provider narrows its rows to one job
 * as soon as its job filter is set.
 */
using System;
using Sage.Business.AOF;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Creates instance of a ListProvider for the AOF view.
    /// </summary>
    public class JCCostCodeListProviderFactory : IListProviderFactory
    {
        /// <summary>
        /// Creates a new list provider that the AOF Framework will use to determine how to setup the List for the view
        /// </summary>
        public IListProvider Create(IListProviderFactoryParams view)
        {
            // Case-sensitive match on either spelling; a null or any other name yields the per-job
            // cost code list.
            if ((string.Compare(view.ViewName, "StandardCostCodes") == 0) ||
                (string.Compare(view.ViewName, "Standard Cost Codes") == 0))
            {
                return new JCStdCostCodeListProvider();
            }
            else
            {
                return new JCCostCodeListProvider();
            }
        }
    }

    /// <summary>
    /// Standard cost codes, keyed and shown by SPHASE, with no row filter.
    /// </summary>
    internal class JCStdCostCodeListProvider : ListProvider
    {
        public override string ValueMember
        {
            get
            {
                return "SPHASE";
            }
        }

        public override string DisplayMember
        {
            get
            {
                return "SPHASE";
            }
        }

        public override string DisplayMemberVerbose
        {
            get
            {
                return "SPHASE";
            }
        }

        protected override string EntityName
        {
            get
            {
                return "JcCostCode";
            }
        }

        protected override string OperationSet
        {
            get
            {
                return "JcStdCostCodeList";
            }
        }
        
        public override string MetaDataTableName
		{
            get
            {
                return "JCM_MASTER_STANDARD_COST_CODE";
            }
        }

        protected override string VisibleColumns
		{
			get
			{
                return "SPHASE, SPDESC";
			}
		}
    }

    internal class JCCostCodeListProvider : ListProvider
	{
        public override string ValueMember
		{
			get
			{
                return "PHASE";
			}
		}

        public override string DisplayMember
        {
            get
            {
                return "PHASE";
            }
        }

        public override string DisplayMemberVerbose
        {
            get
            {
                return "PHASE";
            }
        }
        
        protected override string EntityName
        {
            get
            {
                return "JcCostCode";
            }
        }

        protected override string OperationSet
        {
            get
            {
                return "JcCostCodeList";
            }
        }
        
		public override string MetaDataTableName
		{
            get
            {
                return "JCM_MASTER_COST_CODE";
            }
        }

        protected override string VisibleColumns
		{
			get
			{
                return "PHASE, PDESC";
			}
		}

        /// <summary>
        /// Holds the job value as a string. Assigning null throws in value.ToString() before the
        /// field changes.
        /// </summary>
        private string _jobFilter = null;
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
                // The filter is applied on every set, with no init bracket. It expects DataView to
                // be a SortableDataView.
                Sage.AOF.SortableDataView sdv = DataView as Sage.AOF.SortableDataView;
                // Job J'7 gives PJOB = 'J''7'; the doubled quote keeps the value inside the string
                // literal.
                sdv.UnderlyingDataView.RowFilter = "PJOB = '" + Convert.ToString(_jobFilter).Replace("'", "''") + "'";
            }
        }
    }
}
