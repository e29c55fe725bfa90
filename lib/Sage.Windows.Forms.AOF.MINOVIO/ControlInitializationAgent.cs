using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Windows.Forms.AOF.MINOVIO
{
    /// <summary>
    /// The control initialization agent of the accounting screens: before the controls are
    /// initialized it gives the working set the company's formatting service and, unless the
    /// metadata source is None, the dictionary of the session's company data, where the working set
    /// holds none yet.
    /// </summary>
    public class ControlInitializationAgent : BaseControlInitializationAgent
    {
        /// <summary>Where the dictionary of the controls' fields is read.</summary>
        public new enum MetaDataSource
        {
            None,
            Company,
            Database,
            EVVATEC,
            MetaData,
            ServerMetaData
        }

        private MetaDataSource _metaDataConnectionType = MetaDataSource.None;

        public MetaDataSource MetaDataConnectionType
        {
            get { return _metaDataConnectionType; }
            set { _metaDataConnectionType = value; }
        }

        protected override void OnActivate()
        {
            if (!workingSet.Contains(FormattingServiceWorkingSetId))
            {
                workingSet.SetValue(FormattingServiceWorkingSetId, new FormattingService());
            }
            if (_metaDataConnectionType != MetaDataSource.None && !workingSet.Contains(MetaDataLoaderWorkingSetId))
            {
                workingSet.SetValue(MetaDataLoaderWorkingSetId, new DictionaryMetaDataLoader(CRESessionFactory.GetCRESession().CompanyDataFolderConnection));
            }
            base.OnActivate();
        }
    }
}
