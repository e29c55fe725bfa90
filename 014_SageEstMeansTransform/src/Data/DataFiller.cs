/*
 * Loads the ten source tables that the transform needs into the shared business-object container,
 * then checks that each one is usable. FillData is the only entry point: for each table it
 * optionally steps the progress bar, posts a status message, asks the matching accessor to build
 * the table, and then polls the stop object so a cancel ends the load between tables. Each table
 * is stored on the business objects as soon as it is built, so a cancel or a failure can leave
 * earlier tables assigned and later ones untouched. Validation runs only after all ten tables are
 * loaded.
 */
using Sage.EstDataAccessor;
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.UI;

namespace Sage.EstMeansTransform.Data
{
    /// <summary>
    /// Stateless helper. All useful members are static, so instances are never needed.
    /// </summary>
    public class DataFiller
    {
        public DataFiller()
        {
        }

        /// <summary>
        /// Progress is stepped only when the caller asks for it, so a caller that passes false gets
        /// status messages but no progress-bar movement.
        /// </summary>
        public static void StepProgress(bool shouldStepProgress)
        {
            if (shouldStepProgress)
            {
                ThreadedProgressInvoker.StepProgress();
            }
        }

        /// <summary>
        /// Looks up the localized text for the table being read and posts it to the progress form
        /// as a status line.
        /// </summary>
        public static void SetProgressMsg(DbTableResourceString dbTable)
        {
            ThreadedFormInvoker.AddMessage(StringTableMgr.GetStringResource(dbTable));
        }

        /// <summary>
        /// A null table is invalid. A Pervasive record table with no defined RecordType and no rows is
        /// also invalid. Every other table passes, including an empty table that has a record type.
        /// </summary>
        private static bool ValidateDataTable(System.Data.DataTable table)
        {
            // Null is rejected first, so the record-type check below never dereferences a missing
            // table.
            if (table == null)
            {
                return false;
            }

            // All three conditions must hold to reject a table: it is a Pervasive record, its
            // RecordType is not a member of TsioRecordType, and it has no rows.
            if (table is Sage.EstPervasiveDriver.Record.IPervasiveRecord
                && !System.Enum.IsDefined(typeof(Sage.EstPervasiveDriver.PInvoke.TsioRecordType), ((Sage.EstPervasiveDriver.Record.IPervasiveRecord)table).RecordType)
                && (table.Rows.Count < 1))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Must equal the number of StepProgress calls in FillData, which is ten (one per table),
        /// or the progress bar will not end at full.
        /// </summary>
        public static int TotalStepsFillDestination
        {
            get
            {
                return 10;
            }
        }

        public static bool FillData(
                Sage.EstMeansTransform.Shared.MeansBusinessObjs businessObjs,
                EstimatingDbAccessor dbAccessor,
                StopProcessObj stopProcess,
                bool shouldStepProgress
            )
        {
            // Any missing argument fails at once, before any table is read or any progress is
            // stepped.
            if (businessObjs == null
                || dbAccessor == null
                || stopProcess == null)
            {
                return false;
            }

            // Every table follows the same pattern: step, message, build, then stop check. A stop
            // returns false without running validation.
            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.GeneralRecordSelect);
            businessObjs.GeneralTable =
                dbAccessor.PesDbAccessor.BuildPesGeneralDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.PhaseRecordSelect);
            businessObjs.OriginalPhaseTable =
                dbAccessor.PesDbAccessor.BuildPesPhaseDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.ItemRecordSelect);
            businessObjs.OriginalItemTable =
                dbAccessor.PeiDbAccessor.BuildPeiItemDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.WindowsExclusiveRecordSelect);
            businessObjs.WindowsExclusiveTable =
                dbAccessor.PesDbAccessor.BuildPesWindowsExclusiveDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.CciDetailRecordSelect);
            businessObjs.CciDetailsTable =
                dbAccessor.PeiDbAccessor.BuildPeiCCIDetailDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.WbsRecordSelect);
            businessObjs.WbsTable =
                dbAccessor.PesDbAccessor.BuildPesWBSDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.AddonRecordSelect);
            businessObjs.AddonTable =
                dbAccessor.PesDbAccessor.BuildPesAddonDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.ModelLineRecordSelect);
            businessObjs.ModelLineTable =
                dbAccessor.PwaDbAccessor.BuildPwaModelLineDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.AssemblyItemTableDetailRecordSelect);
            businessObjs.ItemTableDetailsTable =
                dbAccessor.PwaDbAccessor.BuildPwaItemTableDetailDataTable(true);
            if (stopProcess.TestStop())
            {
                return false;
            }

            StepProgress(shouldStepProgress);
            SetProgressMsg(DbTableResourceString.AssemblyDetailRecordSelect);
            businessObjs.AssemblyDetailsTable =
                dbAccessor.PwaDbAccessor.BuildPwaAssemblyDetailDataTable(true);

            // The last stop check sits after the final table, so a cancel at this point still
            // skips validation.
            if (stopProcess.TestStop())
            {
                return false;
            }

            //
            // Validate that the tables returned all contained valid definitions...
            //
            System.Data.DataTable[] dataTables = new System.Data.DataTable[]
                {
                    businessObjs.GeneralTable,
                    businessObjs.OriginalItemTable,
                    businessObjs.OriginalPhaseTable,
                    businessObjs.WindowsExclusiveTable,
                    businessObjs.CciDetailsTable,
                    businessObjs.WbsTable,
                    businessObjs.AddonTable,
                    businessObjs.ModelLineTable,
                    businessObjs.ItemTableDetailsTable,
                    businessObjs.AssemblyDetailsTable
                };

            // Stops at the first invalid table. A null in any slot, for example from a failed
            // build, makes the whole fill return false.
            foreach (System.Data.DataTable dataTable in dataTables)
            {
                if (!ValidateDataTable(dataTable))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
