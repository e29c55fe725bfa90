/*
 * Rewrites item and phase references in three destination tables (assembly details, item table
 * details and model lines) to the new values held by the session's item-phase trackers. Each table
 * is walked row by row, one progress step per row, and then written with DbAccessor.Update. The
 * first table whose update fails sets the error message and stops the step, and tables already
 * written stay as written. GetTotalProgressSteps sums the three tables' counts to match those
 * steps.
 */
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pwa;
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.Transform.ItemConversion;
using System.Data;

namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
    public class RemapPhaseReferences : BaseTransformDataStep
    {
        public RemapPhaseReferences(TransformSession transformSession) : base(transformSession, TransformStepId.RemapPhaseReferences)
        {
        }

        /// <summary>
        /// The order is fixed: assembly details, then item table details, then model lines. A false
        /// from any of them skips the rest.
        /// </summary>
        protected override bool DoDataStep()
        {
            if (!handleAssemblyDetailRemap())
            {
                dispatchErrorMsg();
                return false;
            }

            if (!handleAssemblyItemTableDetailRemap())
            {
                dispatchErrorMsg();
                return false;
            }

            if (!handleModeLineRemap())
            {
                dispatchErrorMsg();
                return false;
            }

            return true;
        }

        private void dispatchErrorMsg()
        {
            SetErrorMessage(StringTableMgr.GetStringResource(ErrorResourceString.RemapPhaseReferenceFailed));
        }

        private bool handleAssemblyDetailRemap()
        {
            PwaAssemblyDetailDataTable adt   = Session.BusinessObjs.AssemblyDetailsTable;
            PwaAssemblyDetailDataTable.AssemblyDetailRow adr = null;
            for(int i = 0; i < adt.Rows.Count; i++)
            {
                adr = adt[i];
                updateRow(adr, "ITMNUM", "PHSNUM");
                stepProgress();
            }

            return Session.DbAccessor.Update(adt);
        }

        private bool handleAssemblyItemTableDetailRemap()
        {
            PwaItemTableDetailDataTable idt      = Session.BusinessObjs.ItemTableDetailsTable;
            PwaItemTableDetailDataTable.ItemTableDetailRow idr   = null;
            for (int i = 0; i < idt.Rows.Count; i++)
            {
                idr = idt[i];
                updateRow(idr, "ITDITEM", "ITDPHAS");
                stepProgress();
            }

            return Session.DbAccessor.Update(idt);
        }

        private bool handleModeLineRemap()
        {
            PwaModelLineDataTable mdt   = Session.BusinessObjs.ModelLineTable;
            PwaModelLineDataTable.ModelLineRow mdr = null;
            for (int i = 0; i < mdt.Rows.Count; i++)
            {
                mdr = mdt[i];
                updateRow(mdr, "MLITEM", "MLPHASE");
                stepProgress();
            }

            return Session.DbAccessor.Update(mdt);
        }

        /// <summary>
        /// Rows lacking either value are left unchanged. Both values are formatted only to build
        /// the tracker lookup: the item with FormatItem and the phase with FormatPhase using the
        /// session's strip and suffix settings. A row with no tracker keeps its stored values, and
        /// a row with a tracker gets both columns replaced.
        /// </summary>
        private void updateRow(DataRow dr, string itemColName, string phaseColName)
        {
            string item  = null;
            string phase = null;
            if (!dr.IsNull(itemColName))
            {
                item = (string)dr[itemColName];
            }

            if (!dr.IsNull(phaseColName))
            {
                phase = (string)dr[phaseColName];
            }

            // don't bother with remapping if one or both of the values are missing (in the case where we are dealing with labor or other kind of budget line)
            if (item == null || phase == null)
            {
                return;
            }

            // need to format these
            item = DataFormatFuncts.FormatItem(item);
            phase = DataFormatFuncts.FormatPhase(phase, Session.ShouldStripLeadingZeros, (int)Session.NewPhaseSuffixValue);
            ItemPhaseTracker tracker = Session.ItemPhaseTrackers.GetTrackerForOldItemPhase(item, phase);
            if (tracker != null)
            {
                dr[itemColName]  = tracker.NewItemValue;
                dr[phaseColName] = tracker.NewPhaseValue;
            }
        }

 #region TransformStep implementation

        public override int GetTotalProgressSteps()
        {
            return Session.BusinessObjs.AssemblyDetailsTable.Count + Session.BusinessObjs.ItemTableDetailsTable.Count + Session.BusinessObjs.ModelLineTable.Count;
        }

        public override string ProgressTitle
        {
            get { return StringTableMgr.GetStringResource(TransformStepsResourceString.RemapPhaseReferencesTitle); }
        }

        public override string ProgressMessage
        {
            get { return StringTableMgr.GetStringResource(TransformStepsResourceString.RemapPhaseReferencesMessage); }
        }

        #endregion

    }
}
