/*
 * Finishes a lease archive step. It reads the source and destination accessors, the insert data
 * set and the move start time from the shared working set, stamps archive start and end times on
 * the archived-lease row, and then writes the table to both databases.
 */
using System;
using System.Data;
using Sage.Data.AOF;
using Sage.AOF;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{

	/// <summary>
	/// Stamps the archive start and end times on the archived lease record and
	/// writes it to the destination and source databases.
	/// </summary>
	public class Cleanup_Lease : Sage.AOF.Agent
	{
		public Cleanup_Lease()
		{
		}

		protected override void OnActivate()
		{
			DataAccessor sourceDataAccessor;
			DataAccessor destinationDataAccessor;
			DataSet tempInsertDataSet;
			DateTime moveRowStart;
			try
			{
				// A missing key or a wrong type here surfaces only as the generic
				// ApplicationException below, and the original exception is dropped.
				sourceDataAccessor = (DataAccessor)workingSet.GetValue("SourceDataAccessor");
				destinationDataAccessor = (DataAccessor)workingSet.GetValue("DestinationDataAccessor");
				tempInsertDataSet = (DataSet)workingSet.GetValue("InsertDataSet");

				moveRowStart = (DateTime)workingSet.GetValue("MoveRowStart");
			}
			catch (Exception)
			{
				throw new ApplicationException("Error occurred while cleaning up lease records.");
			}


			string commandName = string.Empty;
			try
			{
				// Without this table the agent does nothing and returns normally.
				if (tempInsertDataSet.Tables.Contains("Leases_To_Be_Archived_PML_Record_21"))
				{
					DataTable ammendedTenPropLsPml = tempInsertDataSet.Tables["Leases_To_Be_Archived_PML_Record_21"];
					// Only the first row is stamped, and an empty table throws here, which is
					// reported as a database error.
					DataRow insertedRow = ammendedTenPropLsPml.Rows[0];
					insertedRow["ALLSTDT"] = moveRowStart.ToString();
					insertedRow["ALLSTTM"] = moveRowStart.TimeOfDay.ToString();
					// The end date is today at midnight, while the end time comes from a separate
					// DateTime.Now read.
					insertedRow["ALLEDT"] = DateTime.Today.ToString();
					insertedRow["ALLETM"] = DateTime.Now.TimeOfDay.ToString();

					DataRow[] insertedRows = ammendedTenPropLsPml.Select();
					// Clone copies only the schema, so the copy holds just the stamped first row,
					// added as a new row for the source command.
					DataTable tmpLeasesToBeArchived21 = ammendedTenPropLsPml.Clone();
					tmpLeasesToBeArchived21.Rows.Add(insertedRows[0].ItemArray);

					commandName = "AllArchivedLeases";
					// The destination receives the whole table, including any rows after the
					// first.
					destinationDataAccessor.UpdateFromDataTable("CRE_PM_DbCommands", commandName, ammendedTenPropLsPml);

					commandName = "ArchivedLeaseInLeasePML";
					sourceDataAccessor.UpdateFromDataTable("CRE_PM_DbCommands", commandName, tmpLeasesToBeArchived21);
				}
			}
			catch (Exception ex)
			{
				throw new ApplicationException(string.Format("Database error occurred while cleaning up lease records: {0}", ex.Message));
			}

		}
	}
}
