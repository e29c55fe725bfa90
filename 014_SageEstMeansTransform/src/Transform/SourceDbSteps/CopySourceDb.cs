/*
 * Copies the source Pervasive database folder to the destination folder, in three progress steps.
 * It stops before changing anything if the user cancels or if either folder has a lock file. It
 * then clears the destination, copies everything except the source's Backup subfolder, and treats
 * a failed copy or a cancel after the copy as an error.
 */
using System.IO;
using Sage.EstMeansTransform.Resources;
using Sage.EstPervasiveDriverUtils;
namespace Sage.EstMeansTransform.Transform.SourceDbSteps
{
    public class CopySourceDb : BaseTransformDataStep
    {
        public CopySourceDb(
            TransformSession transformSession
            )
            :
            base(
            transformSession,
            TransformStepId.CopySourceDb
            )
        {
        }

        protected override bool DoDataStep()
        {
            stepProgress();
            // For example, a source of C:\Est\Db gives C:\Est\Db\Backup. This folder is excluded
            // from the copy.
            string excludeFolder =
                Path.Combine(Session.FullPathToSourceDatabase, "Backup");

            CopyPervasiveDb copyPervasiveDb =
                new CopyPervasiveDb(
                Session.FullPathToSourceDatabase,
                Session.FullPathToDestinationDatabase
                );

            // A cancel here returns false without setting an error message, unlike the failures
            // below.
            if (Session.ShouldStop())
            {
                return false;
            }

            bool sourceLockFileExists = false;
            bool destinationLockFileExists = false;

            copyPervasiveDb.CheckForLockFiles(
                out sourceLockFileExists,
                out destinationLockFileExists
                );

            // The source is checked first, so when both folders have lock files, only the source
            // error is reported.
            if (sourceLockFileExists)
            {
                SetErrorMessage(
                    StringTableMgr.GetStringResource(
                        ErrorResourceString.SourceFolderLockFileErrorMessage));
                return false;
            }

            if (destinationLockFileExists)
            {
                SetErrorMessage(
                    StringTableMgr.GetStringResource(
                        ErrorResourceString.DestinationFolderLockFileErrorMessage));
                return false;
            }

            // The destination is cleaned only after both lock checks pass, so a locked folder is
            // never touched.
            if (!copyPervasiveDb.CleanupDestinationPath())
            {
                SetErrorMessage(
                    StringTableMgr.GetStringResource(
                        ErrorResourceString.DestinationFolderErrorMessage));
                return false;
            }

            stepProgress();

            copyPervasiveDb.AddExcludeDirectory(excludeFolder);
            // A stop requested during or right after the copy is reported with the copy-failed
            // message, even if Execute succeeded.
            if (!copyPervasiveDb.Execute() || Session.ShouldStop())
            {
                SetErrorMessage(
                    StringTableMgr.GetStringResource(
                        ErrorResourceString.CopyDatabaseFailedErrorMessage
                        ));
                return false;
            }

            stepProgress();

            return true;
        }

        public override int GetTotalProgressSteps()
        {
            // The three steps are taken at the start, after cleanup, and after a successful copy.
            return 3; // cleanup, copy, finish
        }

        public override string ProgressTitle
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.CopySourceDbTitle
                    );
            }
        }

        public override string ProgressMessage
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.CopySourceDbMessage
                    );
            }
        }
    }
}
