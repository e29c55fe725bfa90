/*
 * COM-visible entry point for the conversion. A caller sets the source path, which must be an
 * existing folder, and optionally the password and notification option. Transform then builds a
 * TransformSession, shows the progress dialog, runs TransformDatabase, reports the outcome by
 * message box, and deletes the destination folder on failure. GetResultsFullPath returns the
 * report path from the TransformReport that every session of this instance shares.
 * CreateMeansAnalyze builds an analyzer over the same source.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using Sage.EstMeansTransform.Analysis;
using Sage.EstMeansTransform.Data;
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.Transform;
using Sage.EstPervasiveDriver;
using Sage.EstMeansTransform.UI;
using Sage.EstMeansTransform.Reports;
using System.Runtime.InteropServices;

namespace Sage.EstMeansTransform
{
    [Guid("7B367E3C-5990-40dc-9053-43C60F027FF3"),
    ClassInterface(ClassInterfaceType.None),
    ComVisible(true),
    ProgId("Sage.EstMeansTransform.MeansTransformer")]
    public class MeansTransformer : IMeansDbTransformer
    {
        #region Instance Data
        /// <summary>
        /// Static, so one SetNotificationOption call governs message boxes for every instance in
        /// the process.
        /// </summary>
        private static NotificationOption m_notificationOption = NotificationOption.ShowAlways;
        private String m_fullPathToSourceDatabase;
        private String m_databasePassword;
        private TransformReport m_report = new TransformReport();
        #endregion

        /// <summary>
        /// Nothing special to do in constructor.
        /// </summary>
        public MeansTransformer()
        {

        }

        #region StaticMethods

        /// <summary>
        /// Shows nothing under Never, or when errorMsg is null, for example when the
        /// failure came before a TransformDatabase was built. A confirmed stop replaces the step's
        /// error with the stop message. If the error text is null and the state is not Stopped, no
        /// box appears.
        /// </summary>
        internal static void ShowFailureStatus(String caption, StopProcessObj stopProcessObj, IErrorMsg errorMsg)
        {
            if (m_notificationOption == NotificationOption.Never)
                return;

            if (errorMsg != null)
            {
                String failureMsg  = errorMsg.GetErrorMessage();
                if (stopProcessObj.State == StopProcessObj.StopState.Stopped)
                {
                    failureMsg = StringTableMgr.GetStringResource(ErrorResourceString.StopErrorMessage);
                }

                if (failureMsg != null && caption != null)
                    MessageBox.Show(failureMsg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Success boxes are suppressed under both Never and ShowOnlyErrors.
        /// </summary>
        internal static void ShowSuccessStatus(String caption, String successMsg)
        {
            if (m_notificationOption == NotificationOption.Never || m_notificationOption == NotificationOption.ShowOnlyErrors)
                return;

            if (caption != null && successMsg != null)
                MessageBox.Show(successMsg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void checkDatabaseDirectory()
        {
            checkDatabaseDirectory(m_fullPathToSourceDatabase, true);
        }

        /// <summary>
        /// Throws MeansProcessException in three cases. A null or empty path gets the source or
        /// destination "undefined" message. An exception from Directory.Exists gets the access
        /// message formatted with the path. A folder that does not exist gets the not-found
        /// message.
        /// </summary>
        private void checkDatabaseDirectory(String dbDirectory, bool isSourceDirectory)
        {
            String msg = "";
            if (dbDirectory == null || dbDirectory.Equals(""))
            {
                msg = "";
                if (isSourceDirectory)
                {
                    msg = StringTableMgr.GetStringResource(MeansResourceString.UndefinedSrcDatabasePathMsg);
                }
                else
                {
                    msg = StringTableMgr.GetStringResource(MeansResourceString.UndefinedDestinationDatabasePathMsg);
                }

                throw new MeansProcessException(msg);
            }

            try
            {
                if (Directory.Exists(dbDirectory))
                {
                    return;
                }
            }
            catch
            {
                msg = StringTableMgr.GetStringResource(MeansResourceString.DatabaseFolderAccessViolation);
                String msgToShow = String.Format(msg, dbDirectory);
                throw new MeansProcessException(msgToShow);
            }

            msg = StringTableMgr.GetStringResource(MeansResourceString.DatabaseFolderNotFound);
            String notFoundMsg = String.Format(msg, dbDirectory);
            throw new MeansProcessException(notFoundMsg);
        }
        #endregion

        internal static void CleanupProgress()
        {
            ThreadedFormInvoker.Close();
        }

        #region IMeansDbTransformer Members
        public void SetNotificationOption(NotificationOption option)
        {
            m_notificationOption = option;
        }

        public bool PreLoadConversionData()
        {
            return ConversionDataWrapper.LoadAllConversionData();
        }

        public void SetSourceDatabase(String fullPathToSourceDatabase)
        {
            // Cleared before the check so that a rejected path leaves no earlier path behind.
            // Later Transform or CreateMeansAnalyze calls then throw the undefined-source message.
            m_fullPathToSourceDatabase = null;
            checkDatabaseDirectory(fullPathToSourceDatabase, true);
            m_fullPathToSourceDatabase = fullPathToSourceDatabase;
        }

        public void SetDatabasePassword(string password)
        {
            m_databasePassword = password;
        }

        /// <summary>
        /// The destination folder must already exist or a MeansProcessException is thrown. If the
        /// run fails, that folder is deleted recursively together with everything in it.
        /// </summary>
        public bool Transform(String fullPathToNewDatabase, bool shouldMapToWbs)
        {
            // Both checks run before the dialog is shown, so a bad path throws without any dialog,
            // message box or folder deletion.
            checkDatabaseDirectory();
            checkDatabaseDirectory(fullPathToNewDatabase, false);

            TransformSession transformSession = new TransformSession(new ConversionDataWrapper(false), this.m_report, this.m_databasePassword);
            transformSession.FullPathToSourceDatabase = m_fullPathToSourceDatabase;
            transformSession.FullPathToDestinationDatabase = fullPathToNewDatabase;
            transformSession.ShouldMapToWbs = shouldMapToWbs;
            // Resetting the stop state keeps a stop from an earlier run on the same session object
            // from ending this one.
            transformSession.StopProcess.Reset();

            ProgressDlg progressDlg = new ProgressDlg(transformSession.StopProcess);
            ThreadedFormInvoker.Show(progressDlg);

            ThreadedFormInvoker.SetDlgTitle(StringTableMgr.GetStringResource(MeansResourceString.InitializationTransformCaption));
            ThreadedFormInvoker.AddMessage(StringTableMgr.GetStringResource(MeansResourceString.InitializationTransformMsg));

            TransformDatabase transformDatabase = null;
            bool isTransformSuccessful = false;

            try
            {
                ConversionDataWrapper.LoadAllConversionData();

                transformDatabase = new TransformDatabase(transformSession);
                isTransformSuccessful = transformDatabase.Execute();

                return isTransformSuccessful;
            }
            catch (MeansProcessException mp)
            {
                throw mp;
            }
            finally
            {
                // Closes the dialog before any message box appears. If LoadAllConversionData
                // threw, transformDatabase is still null, so ShowFailureStatus shows nothing.
                CleanupProgress();

                if (isTransformSuccessful)
                {
                    String successCaption = StringTableMgr.GetStringResource(MeansResourceString.TransformSuccessfulCaption);
                    String successMsg = StringTableMgr.GetStringResource(MeansResourceString.TransformSuccessfulMsg);
                    ShowSuccessStatus(successCaption, successMsg);
                }
                else
                {
                    String failureCaption = StringTableMgr.GetStringResource(MeansResourceString.TransformFailedCaption);
                    ShowFailureStatus(failureCaption, transformSession.StopProcess, transformDatabase);
                }

                // Disposing TransformDatabase also disposes the session.
                if (transformDatabase != null) transformDatabase.Dispose();

                // Clear out failed attempt to create the new database.
                if (!isTransformSuccessful)
                {
                    killFailedDatabase(fullPathToNewDatabase);
                }
            }
        }

        internal void killFailedDatabase(String fullPathToDestinationDatabase)
        {
            // Every exception is swallowed, so a folder that cannot be deleted is left in place
            // without notice.
            try
            {
                Directory.Delete(fullPathToDestinationDatabase, true);
            }
            catch (Exception)
            {

            }
        }

        public String GetResultsFullPath()
		{
            return m_report.FullPathToReportFile;
		}

        public IMeansAnalyze CreateMeansAnalyze()
        {
            // Needs a source path already accepted by SetSourceDatabase. The analyzer gets its own
            // session built with the same password.
            checkDatabaseDirectory();
            return new AnalyzeSourceDb(m_fullPathToSourceDatabase, new MeansSession(m_databasePassword));
        }

        /// <summary>
        /// Shows a dialog with a fresh StopProcessObj, fills a 0–1000 range one step at a time,
        /// then resets the bar and closes the dialog. Pressing Stop has no effect on this loop.
        /// </summary>
        public void ProgressTest()
        {
            ProgressDlg progressDlg = new ProgressDlg(new StopProcessObj());
            ThreadedFormInvoker.Show(progressDlg);


            ThreadedProgressInvoker.ResetProgress();
            ThreadedProgressInvoker.SetProgressMinMax(0, 1000);

            for (int i = 0; i < 1000; i++)
                ThreadedProgressInvoker.StepProgress();

            ThreadedProgressInvoker.ResetProgress();

            ThreadedFormInvoker.Close();
        }

        #endregion
    }
}
