/*
 * Tests a field-report data manager on the shared test company. NewReport points the session at
 * the company folder, initializes a manager over a list view and fills the parent row's job and
 * report number. Section reaches a detail table through the data set that the manager keeps in its
 * task session. The first test adds one line to each of four detail tables, saves, reopens the
 * report from its refreshed list row, compares the values and tries a concurrent save. The other
 * tests check that one job's list takes no report of another job, and that payroll time outside
 * the pay period is refused on save.
 */
using System;
using System.Data;
using TaskSession = Sage.AOF.TaskSession;
using Sage.Data.CRE;
using Sage.ELNETIA.FieldReportsBusiness;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Daily field reports of a job (029's business layer) on the test company's data.</summary>
    public class FieldReportsTests
    {
        /// <summary>
        /// The company folder is set on the shared session before the manager is built, so the
        /// manager made next works on the test company; every report made here gets report number
        /// "1" and is told apart by the job passed in.
        /// </summary>
        private static FieldReportDataManager NewReport(string job, DataView list)
        {
            CRESessionFactory.GetCRESession().CompanyDataFolder = @"C:\Companies\Tests";
            FieldReportDataManager manager = new FieldReportDataManager(list, new TaskSession());
            manager.Initialize();
            manager.ParentRow[Constants.FieldReport.Job] = job;
            manager.ParentRow[Constants.FieldReport.ReportNumber] = "1";
            return manager;
        }

        /// <summary>
        /// The detail tables are not members of the manager: they sit in the data set stored in its
        /// task session under Constants.DataSetName, and the DataTableCollection indexer gives null
        /// for a name it lacks.
        /// </summary>
        private static DataTable Section(FieldReportDataManager manager, string table)
        {
            return ((DataSet)manager.taskSession.GetValue(Constants.DataSetName)).Tables[table];
        }

        [Fact]
        public void NewReportsWeatherLaborJournalAndWorkActivityLinesAreSavedAndShowWhenOpenedAgain()
        {
            string job = CompanyData.Key("FR");
            // The list only needs the id and job columns; after the save, RefreshFieldReport uses
            // this table's view to produce the row that the second manager is opened from.
            DataTable list = new DataTable();
            list.Columns.Add(Constants.FieldReport.FieldReportId, typeof(double));
            list.Columns.Add(Constants.FieldReport.Job, typeof(string));
            FieldReportDataManager manager = NewReport(job, list.DefaultView);
            DataTable weather = Section(manager, Constants.FieldReportWeatherSiteCondition.TableName);
            DataRow weatherLine = weather.NewRow();
            weatherLine[Constants.FieldReportWeatherSiteCondition.Weather] = "Rain";
            weatherLine[Constants.FieldReportWeatherSiteCondition.FromTime] = "07:00";
            weather.Rows.Add(weatherLine);
            DataTable labor = Section(manager, Constants.FieldReportLabor.TableName);
            DataRow laborLine = labor.NewRow();
            laborLine[Constants.FieldReportLabor.Trade] = "Carpenter";
            laborLine[Constants.FieldReportLabor.Hours] = 8d;
            labor.Rows.Add(laborLine);
            DataTable journal = Section(manager, Constants.FieldReportJournalEntry.TableName);
            DataRow entry = journal.NewRow();
            entry[Constants.FieldReportJournalEntry.Entry] = "Forms set on level 2";
            journal.Rows.Add(entry);
            DataTable activities = Section(manager, Constants.FieldReportWorkActivitiesAndProgress.TableName);
            DataRow activity = activities.NewRow();
            activity[Constants.FieldReportWorkActivitiesAndProgress.Description] = "Pour slab";
            activities.Rows.Add(activity);
            // Four new detail lines must count as a change; the same check on the reopened manager
            // further down must report none.
            Assert.True(new ValidationService().FieldReportChanged(manager));

            manager.Save(false);
            // The saved parent row is put into the list view, and the resulting list row, not the
            // first manager, is what the report is reopened from.
            DataRow listRow = Sage.ELNETIA.FieldReportsBusiness.Utilities.RefreshFieldReport(manager.ParentRow, manager.SelectedRow, manager.SelectedView);

            FieldReportDataManager opened = new FieldReportDataManager(listRow, new TaskSession());
            opened.Initialize();
            Assert.Equal(job, opened.ParentRow[Constants.FieldReport.Job]);
            Assert.Equal("Rain", Section(opened, Constants.FieldReportWeatherSiteCondition.TableName).Rows[0][Constants.FieldReportWeatherSiteCondition.Weather]);
            Assert.Equal("07:00", Section(opened, Constants.FieldReportWeatherSiteCondition.TableName).Rows[0][Constants.FieldReportWeatherSiteCondition.FromTime]);
            Assert.Equal(8d, Section(opened, Constants.FieldReportLabor.TableName).Rows[0][Constants.FieldReportLabor.Hours]);
            Assert.Equal("Forms set on level 2", Section(opened, Constants.FieldReportJournalEntry.TableName).Rows[0][Constants.FieldReportJournalEntry.Entry]);
            // The work-activity line was given no Processed value, yet it reads back as false
            // after the save.
            Assert.Equal(false, Section(opened, Constants.FieldReportWorkActivitiesAndProgress.TableName).Rows[0][Constants.FieldReportWorkActivitiesAndProgress.Processed]);
            Assert.False(new ValidationService().FieldReportChanged(opened));

            // another user's change since the report was read is refused
            manager.ParentRow[Constants.FieldReport.Description] = "first";
            // The first manager saves a change after the second one read the report, so the second
            // save must throw DataConflictException instead of writing "second" over "first".
            manager.Save(false);
            opened.ParentRow[Constants.FieldReport.Description] = "second";
            Assert.Throws<DataConflictException>(() => opened.Save(false));
        }

        [Fact]
        public void AJobsListTakesNoReportOfAnotherJob()
        {
            string job = CompanyData.Key("FR");
            // The report's job comes from a second call to CompanyData.Key, taken as a job other
            // than the listed one, and no list view is passed.
            FieldReportDataManager manager = NewReport(CompanyData.Key("FR"), null);
            DataTable list = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetFieldReports(job);
            manager.Save(false);

            // Refreshing with the other job's saved row gives null and adds nothing, so the job's
            // list keeps zero rows.
            Assert.Null(Sage.ELNETIA.FieldReportsBusiness.Utilities.RefreshFieldReport(manager.ParentRow, null, list.DefaultView));
            Assert.Equal(0, list.Rows.Count);
        }

        [Fact]
        public void PayrollTimeOutsideThePayPeriodIsRefused()
        {
            FieldReportDataManager manager = NewReport(CompanyData.Key("FR"), null);
            // The pay period is set in the task session under the manager's two keys and spans
            // seven days; the payroll line below falls on the day after its end.
            manager.taskSession.SetValue(FieldReportDataManager.PayPeriodBeginKey, new DateTime(2026, 12, 7));
            manager.taskSession.SetValue(FieldReportDataManager.PayPeriodEndKey, new DateTime(2026, 12, 13));
            DataTable time = Section(manager, Constants.FieldReportPayrollTime.TableName);
            DataRow line = time.NewRow();
            line[Constants.FieldReportPayrollTime.Date] = new DateTime(2026, 12, 14);
            time.Rows.Add(line);

            // The exception names the offending row by index, and the only payroll line added is
            // row 0.
            FieldReportPayrollDataValidationException refused = Assert.Throws<FieldReportPayrollDataValidationException>(() => manager.Save(false));
            Assert.Equal(0, refused.RowIndex);
        }
    }
}
