/*
 * Runs the database conversion as a fixed chain of steps that all share one TransformSession.
 * TransformSession holds the settings for a run: source and destination paths, the WBS flag, phase
 * suffixes, leading-zero stripping and WBS indices. It also holds the phase and item tracker
 * collections that the steps fill and read. TransformDatabase.Execute fixes the suffix and
 * zero-stripping values and lets the conversion data format itself against the session. It then
 * runs each step in order, resetting the progress dialog before each one. The first failure,
 * exception or stop request ends the run and keeps an error message for GetErrorMessage.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Sage.EstMeansTransform.Data;
using Sage.EstBusinessObjects.Pei;
using Sage.EstMeansTransform.Analysis;
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.Transform.SourceDbSteps;
using Sage.EstMeansTransform.Transform.DestinationDbSteps;
using Sage.EstMeansTransform.UI;
using Sage.EstPervasiveDriver;
using Sage.EstMeansTransform.Transform;
using Sage.EstMeansTransform.Reports;

namespace Sage.EstMeansTransform.Transform
{
    /// <summary>
    /// Passes the database password to its MeansSession base. The OnClear override empties both
    /// tracker collections, so Clear returns the session to an empty tracking state while keeping
    /// every path and setting.
    /// </summary>
    public class TransformSession : MeansSession
    {
        private TransformReport m_transformReport;
        /// <summary>
        /// Off by default; it stays off unless the caller sets ShouldMapToWbs.
        /// </summary>
        private bool m_shouldMapToWbs = false;
        /// <summary>
        /// Both suffixes start at 0. Execute overwrites the new suffix with 2 before any step runs,
        /// and nothing in this class changes the old suffix.
        /// </summary>
        private short m_oldPhaseSuffixValue = 0;
        private short m_newPhaseSuffixValue = 0;

        private string m_fullPathToSourceDatabase = null;
        private string m_fullPathToDestinationDatabase = null;
        private ConversionDataWrapper m_conversionDataWrapper = null;

        /// <summary>
        /// Defaults to true here, but Execute always sets it to false before FormatData and before
        /// the steps run.
        /// </summary>
        private bool m_shouldStripLeadingZeros = true;
        /// <summary>
        /// All three indices start at -1, which is never a valid zero-based index. They change only
        /// through their setters.
        /// </summary>
        private int m_wbsOldGroupPhaseIndex = -1;
        private int m_wbsOldPhaseIndex = -1;
        private int m_wbsOldItemIndex = -1;

        /// <summary>
        /// Both collections are created once per session and only emptied by OnClear, never
        /// replaced. References returned by PhaseTrackers and ItemPhaseTrackers therefore stay
        /// valid across Clear.
        /// </summary>
        private Sage.EstMeansTransform.Transform.PhaseConversion.PhaseTrackerCollection m_phaseTrackerCollection = new Sage.EstMeansTransform.Transform.PhaseConversion.PhaseTrackerCollection();
        private Sage.EstMeansTransform.Transform.ItemConversion.ItemPhaseTrackerCollection m_itemPhaseTrackerCollection = new Sage.EstMeansTransform.Transform.ItemConversion.ItemPhaseTrackerCollection();

        /// <summary>
        /// The wrapper and report are stored as given, not copied. MeansTransformer passes in its
        /// own report, so the report state written during the run is still readable after the
        /// session is gone.
        /// </summary>
        public TransformSession(ConversionDataWrapper dataWrapper, TransformReport transformReport, String databasePassword) : base(databasePassword)
        {
            m_conversionDataWrapper = dataWrapper;
            m_transformReport = transformReport;

            Clear();
        }

        public ConversionDataWrapper DataWrapper
        {
            get { return m_conversionDataWrapper; }
        }

        public Sage.EstMeansTransform.Transform.ItemConversion.ItemPhaseTrackerCollection ItemPhaseTrackers
        {
            get { return m_itemPhaseTrackerCollection; }
        }

        public Sage.EstMeansTransform.Transform.PhaseConversion.PhaseTrackerCollection PhaseTrackers
        {
            get { return m_phaseTrackerCollection; }
        }

        protected override void OnClear()
        {
            m_itemPhaseTrackerCollection.Clear();
            m_phaseTrackerCollection.Clear();
        }

        public TransformReport Report
        { 
            get { return m_transformReport; }
        }

        public bool ShouldMapToWbs
        {
            get { return m_shouldMapToWbs; }
            set { m_shouldMapToWbs = value; }
        }

        public bool ShouldStripLeadingZeros
        {
            get { return m_shouldStripLeadingZeros; }
            set { m_shouldStripLeadingZeros = value; }
        }

        public short OldPhaseSuffixValue
        {
            get { return m_oldPhaseSuffixValue; }
            set { m_oldPhaseSuffixValue = value; }
        }

        public short NewPhaseSuffixValue
        {
            get { return m_newPhaseSuffixValue; }
            set { m_newPhaseSuffixValue = value; }
        }

        public int WbsOldGroupPhaseIndex
        {
            get { return m_wbsOldGroupPhaseIndex; }
            set { m_wbsOldGroupPhaseIndex = value; }
        }

        public int WbsOldPhaseIndex
        {
            get { return m_wbsOldPhaseIndex; }
            set { m_wbsOldPhaseIndex = value; }
        }

        public int WbsOldItemIndex
        {
            get { return m_wbsOldItemIndex; }
            set { m_wbsOldItemIndex = value; }
        }

        public string FullPathToSourceDatabase
        {
            get { return m_fullPathToSourceDatabase; }
            set { m_fullPathToSourceDatabase = value; }
        }

        public string FullPathToDestinationDatabase
        {
            get { return m_fullPathToDestinationDatabase; }
            set { m_fullPathToDestinationDatabase = value; }
        }
    }

    // ***************************************************************************
    // ***************************************************************************
    public class TransformDatabase : IErrorMsg, IDisposable
    {
        /// <summary>
        /// Fixed per-run settings that Execute writes into the session, overriding whatever values
        /// it held: new phases get suffix 2 and leading zeros are kept.
        /// </summary>
        private const int m_transformPhaseSuffixValue = 2;
        private const bool m_shouldStripLeadingZeros = false;

        /// <summary>
        /// Owned by this object; Dispose disposes the session as well.
        /// </summary>
        TransformSession m_transformSession = null;
        /// <summary>
        /// Stays null unless a step fails or throws. After a success, or a stop between successful
        /// steps, GetErrorMessage returns null.
        /// </summary>
        String m_errorMessage = null;
        private bool m_disposed = false;

        public TransformDatabase(TransformSession transformSession)
        {
            m_transformSession = transformSession;
        }

        public bool Execute()
        {
            // Steps run strictly in array order and all receive the same session, so whatever one
            // step leaves in the session is what the next step finds. OpenDestinationDb opens
            // FullPathToDestinationDatabase, so that database must exist by the time it runs.
            BaseTransformDataStep[] dataProcessSteps = 
                                    {
                                        new CopySourceDb(m_transformSession),
                                        new OpenDestinationDb(m_transformSession),
                                        new GetDestinationDataTables(m_transformSession),
                                        new AddGroupPhases(m_transformSession),
                                        new AddNewWbsCodes(m_transformSession),
                                        new ConvertPhases(m_transformSession),
                                        new ConvertItems(m_transformSession), 
                                        new RemapPhaseReferences(m_transformSession),
                                        new ClearAddons(m_transformSession),
                                        new UpdateDestinationDb(m_transformSession),
                                        new CreateReport(m_transformSession)
                                    };

            bool dataConversionSuccessful = false;

            // Specify phase suffix to use when new phases are generated.
            m_transformSession.NewPhaseSuffixValue = m_transformPhaseSuffixValue;
            m_transformSession.ShouldStripLeadingZeros = m_shouldStripLeadingZeros;
            // Runs after both session values above are set, so FormatData sees suffix 2 and zero
            // stripping off.
            m_transformSession.DataWrapper.FormatData(m_transformSession);

            // Execute the data processing steps.
            dataConversionSuccessful = false;
            foreach (BaseTransformDataStep transformDataStep in dataProcessSteps)
            {
                // Each step gets its own range, from 0 to its GetTotalProgressSteps count.
                // ProgressDlg resets the bar's value to 0 when a range is set, so the bar restarts
                // for every step.
                ThreadedProgressInvoker.SetProgressMinMax(0, transformDataStep.GetTotalProgressSteps());

                ThreadedFormInvoker.SetDlgTitle(transformDataStep.ProgressTitle);
                ThreadedFormInvoker.AddMessage(transformDataStep.ProgressMessage);

                try
                {
                    // A false return skips all remaining steps and takes the failed step's own
                    // ErrorMessage.
                    dataConversionSuccessful = transformDataStep.Execute();
                    if (!dataConversionSuccessful)
                    {
                        m_errorMessage = transformDataStep.ErrorMessage;
                        break; 
                    }
                }
                catch (TsioException tsioException)
                {
                    // A TsioException's text is shown as it stands; the generic resource message
                    // is used only when that text is null or empty. The ConstraintException branch
                    // below follows the same rule.
                    if ((tsioException.Message == null) || (tsioException.Message.Equals("")))
                        m_errorMessage = StringTableMgr.GetStringResource(ErrorResourceString.SeriousExceptionMessage);
                    else
                        m_errorMessage = tsioException.Message;

                    dataConversionSuccessful = false;
                    break;
                }
                catch (ConstraintException constraintException)
                {
                    if ((constraintException.Message == null) || (constraintException.Message.Equals("")))
                        m_errorMessage = StringTableMgr.GetStringResource(ErrorResourceString.SeriousExceptionMessage);
                    else
                        m_errorMessage = constraintException.Message;

                    dataConversionSuccessful = false;
                    break;
                }
                catch (Exception)
                {
                    // Any other exception's text is dropped and the generic message is always
                    // used.
                    m_errorMessage = StringTableMgr.GetStringResource(ErrorResourceString.SeriousExceptionMessage);
                    dataConversionSuccessful = false;
                    break;
                }

                // The stop request is checked only after a step completes, so a running step
                // always finishes first. Even when that step succeeded, the run is reported as
                // unsuccessful.
                if (m_transformSession.ShouldStop() == true)
                {
                    dataConversionSuccessful = false;
                    break;
                }
            }

            // Reached whether the loop finished or broke out, so the tracker collections are
            // always emptied after the steps.
            m_transformSession.Clear();

            return dataConversionSuccessful;
        }

        public string GetErrorMessage()
        {
            return m_errorMessage;
        }

        #region IDisposable Members

        /// <summary>
        /// m_disposed makes a second Dispose call do nothing, so the session is disposed at most
        /// once through this object.
        /// </summary>
        public void Dispose()
        {
            if (!m_disposed)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_transformSession != null) m_transformSession.Dispose();
            }

            m_disposed = true;
        }
        #endregion
    }
}
