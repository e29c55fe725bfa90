/*
 * Adds two columns to the agent's task table when it activates: the application each task belongs
 * to, and whether the task is unavailable. For each row it reformats the Task text and loads the
 * activities in the row's security category. It takes the application from the two-letter prefix
 * of the first non-empty alternate activity id, and marks the task unavailable if any activity is
 * disabled. The changes are then accepted and the elapsed time is traced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.MINOVIO.Security.Upgrade;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class AddApplicationAgent : EntityRulesAgent
    {
        private const string APPLICATION_COLUMN = "Application";
        private const string ALTERNATE_ACTIVITY_ID = "AlternateActivityId";
        private const string UNAVAILABLE_COLUMN = "Task is Unavailable";
        private const string TASK = "Task";
        private const string DESCRIPTION = "Description";
        private const string CATEGORY_ID = "SecurityActivityCategoryId";

        protected override void OnActivate()
        {
            PerfTimer perfTimer = new PerfTimer(PerfTimer.OutputType.Trace);
            perfTimer.Start();

            // The columns must be added before the loop writes to them.
            CreateColumns();

            Formatter formatter = new Formatter();
            ActivityServices activityServices = new ActivityServices();
            activityServices.SessionInfo = SessionHelper.RetrieveSession();

            foreach (DataRow row in dataTable.Rows)
            {
                row[TASK] = formatter.FormatString(Convert.ToString(row[TASK]));
                String categoryId = Convert.ToString(row[CATEGORY_ID]);
                List<ActivityClass> activities = activityServices.GetActivitiesByCategory(categoryId);
                PopulateApplicationColumn(row, activities);
                PopulateTaskIsUnavailableColumn(row, activities);
            }

            // Accepting the changes marks the reformatted text and the new column values as
            // unchanged, so the rows do not show them as pending edits.
            dataTable.AcceptChanges();

            VerboseTrace.WriteLine(this, "It took {0} seconds to add the application column to the TaskActivityDMC.", perfTimer.IntervalTime);
        }

        /// <summary>
        /// Becomes true as soon as one activity is disabled; an empty list leaves it false.
        /// </summary>
        private static void PopulateTaskIsUnavailableColumn(DataRow row, List<ActivityClass> activities)
        {
            bool unavailable = false;
            foreach (ActivityClass activity in activities)
            {
                unavailable = activity.Disabled;
                if (unavailable)
                {
                    break;
                }
            }

            row[UNAVAILABLE_COLUMN] = unavailable;
        }

        /// <summary>
        /// Uses the first activity, skipping nulls, whose AlternateActivityId is not empty. An id
        /// starting with "DS" gives the Desktop name and "TS" gives the common tasks name. Any
        /// other prefix, such as "GL" from "GL1234", is looked up as an application abbreviation,
        /// and an abbreviation with no match leaves the cell null.
        /// </summary>
        private static void PopulateApplicationColumn(DataRow row, List<ActivityClass> activities)
        {
            string appName = string.Empty;

            foreach (ActivityClass activity in activities)
            {
                if (activity != null)
                {
                    // get the alternate activity id number
                    appName = activity.AlternateActivityId;
                    if (!string.IsNullOrEmpty(appName))
                    {
                        break;
                    }
                }
            }
            // When no activity has an alternate id, the Application cell is never set and stays
            // null.
            if (appName != null && appName.Length >= 2)
            {
                // pull the first 2 letters from the string
                String subString = appName.Substring(0, 2);
                // check which 2 characters were returned
                switch (subString)
                {
                    case "DS":
                        // Desktop, use hardcoded name
                        row[APPLICATION_COLUMN] = Strings.Desktop;
                        break;
                    case "TS":
                        // Tasks, use hardcoded name
                        row[APPLICATION_COLUMN] = Strings.CommonTasks;
                        break;
                    default:
                        // Anything else assume it's an application and go lookup its name.
                        IApplication iapp = ApplicationAccessor.GetApplicationByAbbrev(subString);
                        if (iapp != null)
                        {
                            row[APPLICATION_COLUMN] = iapp.ApplicationFullName;
                        }
                        break;
                }
            }
        }

        private void CreateColumns()
        {
            // Add an application column to the dataTable
            DataColumn appCol = new DataColumn(APPLICATION_COLUMN);
            // Nulls are allowed because rows that yield no application get no value.
            appCol.AllowDBNull = true;
            appCol.DataType = typeof(string);
            dataTable.Columns.Add(appCol);

            // Add unavailable column to the dataTable
            DataColumn unavailableCol = new DataColumn(UNAVAILABLE_COLUMN);
            unavailableCol.AllowDBNull = true;
            unavailableCol.DataType = typeof(bool);
            dataTable.Columns.Add(unavailableCol);
        }
    }
}
