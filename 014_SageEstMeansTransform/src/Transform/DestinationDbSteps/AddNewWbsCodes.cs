/*
 * Reserves three unused WBS index slots and, when the session maps to WBS, writes definitions into
 * them for the group phase, phase and item levels. The chosen indexes are stored on the session as
 * WbsOldGroupPhaseIndex, WbsOldPhaseIndex and WbsOldItemIndex, in that order, for use by later
 * steps. These are first reset to -1, so a failed or skipped step leaves -1 behind. Progress is
 * stepped once at the start and once for each of the three levels, which gives the four steps
 * reported by GetTotalProgressSteps.
 */
using System.Collections.Generic;
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pes;
using Sage.EstMeansTransform.Resources;
namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
    public class AddNewWbsCodes : BaseTransformDataStep
    {
        public AddNewWbsCodes(
            TransformSession transformSession
            )
            :
            base(
            transformSession,
            TransformStepId.AddNewWbsCodes
            )
        {
        }

        public enum WbsType
        {
            Detail,
            Item,
            Takeoff
        }
        
        /// <summary>
        /// Utility function to convert enum value to char representation of enum
        /// </summary>
        /// <param name="wbsType"></param>
        /// <returns></returns>
        private string getWbsTypeString(WbsType wbsType)
        {
            // Any value outside the three cases returns an empty string.
            string strType = "";
            switch (wbsType)
            {
                case WbsType.Detail:
                    strType = "D";
                    break;
                case WbsType.Item:
                    strType = "I";
                    break;
                case WbsType.Takeoff:
                    strType = "T";
                    break;
            }
            return strType;
        }


        /// <summary>
        /// Create new wbs codes for the group phase, phase
        /// and item tables new groups
        /// </summary>
        /// <returns>false on error</returns>
        protected override bool DoDataStep()
        {
            // Reset wbs type in case some fail
            stepProgress();
            Session.WbsOldGroupPhaseIndex = -1;
            Session.WbsOldPhaseIndex = -1;
            Session.WbsOldItemIndex = -1;

            PesWBSDataTable wbsTable = Session.BusinessObjs.WbsTable;

            // Only the first three available indexes are used. Any extra ones are ignored.
            List<short> wbsIndexes =
                wbsTable.FindAvailableWbsIndexes();

            // When fewer than three slots are free, the three level steps are still stepped so the
            // progress total stays at four. The step succeeds quietly if WBS mapping is off and
            // fails with an error only if it is on.
            if ((null == wbsIndexes) || (wbsIndexes.Count < 3))
            {
                // Skip putting in new wbs codes, fail the
                // transform if it is in fact being undertaken.
                for (int i = 0; i < 3; i++)
                {
                    stepProgress();
                }
                if (false == Session.ShouldMapToWbs)
                {
                    return true;
                }
                SetErrorMessage(
                    StringTableMgr.GetStringResource(
                        ErrorResourceString.AddWbsCodeFailed
                    ));
                return false;
            }
            else
            {
                // The session indexes are set even when ShouldMapToWbs is false, but the table
                // itself is written only in the loop below when mapping is on.
                Session.WbsOldGroupPhaseIndex = wbsIndexes[0];
                Session.WbsOldPhaseIndex = wbsIndexes[1];
                Session.WbsOldItemIndex = wbsIndexes[2];
            }

            // These arrays are indexed in step with wbsIndexes, so position 0 is the group phase,
            // 1 the phase and 2 the item.
            string[] wbsElevations =
                new string[]
                    {
                        StringTableMgr.GetStringResource(MeansResourceString.MF95GroupPhaseWbsName), // Detail
                        StringTableMgr.GetStringResource(MeansResourceString.MF95PhaseWbsName), // Item Category
                        StringTableMgr.GetStringResource(MeansResourceString.MF95ItemWbsName) // Item
                    };

            // Widths per level: 20 for group phase, 20 for phase, and 15 for item.
            short[] wbsSizes =
                new short[]
                    {
                        20, // Detail
                        20, // Item Category
                        15  // Item
                    };

            for (int i = 0; i < 3; i++)
            {
                stepProgress();
                if (Session.ShouldMapToWbs)
                {
                    // Column names pad the index to two digits; for example, index 7 gives WBSD07,
                    // WBSS07, WBST07 and WBSU07. All values are written to the first row of the
                    // WBS table.
                    int wbsIndex = wbsIndexes[i];
                    string indexWbsElevation =
                        string.Format("WBSD{0:d2}", wbsIndex);
                    string indexWbsSize =
                        string.Format("WBSS{0:d2}", wbsIndex);
                    string indexWbsType =
                        string.Format("WBST{0:d2}", wbsIndex);
                    string indexWbsUse =
                        string.Format("WBSU{0:d2}", wbsIndex);
                    wbsTable.Rows[0][indexWbsElevation] = wbsElevations[i];
                    wbsTable.Rows[0][indexWbsSize] = wbsSizes[i];
                    // All three new levels get the type string "I".
                    wbsTable.Rows[0][indexWbsType] = getWbsTypeString(WbsType.Item);
                    wbsTable.Rows[0][indexWbsUse] = "";
                }
            }

            return true;
        }

        public override int GetTotalProgressSteps()
        {
            return 4; // read wbs, find, write and save
        }

        public override string ProgressTitle
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.AddNewWbsCodesTitle
                    );
            }
        }

        public override string ProgressMessage
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.AddNewWbsCodesMessage
                    );
            }
        }
    }
}
