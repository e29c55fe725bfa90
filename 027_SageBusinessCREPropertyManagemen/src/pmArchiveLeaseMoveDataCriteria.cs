using System;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
	using System.Collections.Generic;
	using System.Xml;
	using Sage.Data.CRE;
	using Sage.Data.CRE.PropertyManagement;
	using Sage.ELNETIA.PropertyManagement.Public;
	using Sage.Business.CRE;
	using Sage.Business.CRE.MoveService;
	using Sage.Data.AOF;

	/// <summary>
	/// Business services for the Archive Leases Utility
	/// </summary>
	public class pmArchiveLeaseMoveDataCriteria : IMoveData
	{


		#region IMoveData Member Variables

		private bool _bLeasesHaveBeenSelected = false;

		#endregion

		#region private members

		private PMBusinessResources _pmStringResource = null;

		private CRESession _creSession = null;
		private DataAccessor _companyFolderDataAccessor = null;
		private CommandProvider _commandProvider = null;
		private DataTable _propertyDataTable = null;
		private DataTable _leaseDataTable = null;

		private bool _bUseDateCriteria = false;
		private bool _bUseLeaseEnd = false;
		private bool _bUseMoveOut = false;
		private DateTime _defaultFakeZeroDateTime;
		private DateTime _leaseEndDate;
		private DateTime _moveOutDate;
		private int _numProperties = 0;
		private string _strPropertyFilter = String.Empty;
		private bool _bRefreshLeaseData = true;
		private string _propertyMissing = "",
					   _tenantMissing = "";
		private List<DataRow> _leaseDataRowsSelected;

		private string _strPMTNewFileName = "";
		private string _strPMTCurrentFileName = "";

		#region Fields for Creating the Journal Entry Master

		private string _leaseBeingMoved = string.Empty;
		private uint _numRevisionsMoved = 0;
		private DateTime _startTaskDateTime;
		private DateTime _LACTST;
		private DateTime _LAMI;

		#endregion

		#endregion

		#region Constructors

		public pmArchiveLeaseMoveDataCriteria()
		{
			this._pmStringResource = new PMBusinessResources();
			this._propertyMissing = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("<[400A] IS MISSING>");
			this._tenantMissing = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("<[402A] IS MISSING>");

			this._defaultFakeZeroDateTime = new DateTime(1, 1, 1);    // a DateTime value that is definitely the default and can be tested easily
		}

		#endregion

		#region Properties


		/// <summary>
		/// accessor for an instance of the CompanyFolderDataAccessor used by this class
		/// </summary>
		public DataAccessor CompanyFolderDataAccessor
		{
			get
			{
				if (_companyFolderDataAccessor == null)
				{
					_companyFolderDataAccessor = new DataAccessor(this.Source);
				}
				return _companyFolderDataAccessor;
			}
		}

		/// <summary>
		/// accessor
		/// </summary>
		public CommandProvider PMCommandProvider
		{
			get
			{
				if (_commandProvider == null)
				{
					_commandProvider = new CommandProvider();
				}
				return _commandProvider;
			}
		}


		/// <summary>
		/// returns the PropertyTable used for reporting and/or debugging purposes.
		/// </summary>
		public DataTable PropertyNameGLPrefixOpBankDataTable
		{
			get
			{
				return PropertyDataTable();
			}
		}


		/// <summary>
		/// builds the table of Leases to include in the Archive.
		/// N.B. this is where the archivingLeaseRevs and previous revisions of archivingLeases are filtered out
		/// </summary>
		public DataTable LeaseTableForArchiveLeases
		{
			get
			{
				return LeaseDataTable();
			}
		}

		/// <summary>
		/// are the date (MoveOut, or LeaseEnd) criteria to be applied?
		/// </summary>
		public bool UseDateCriteria
		{
			get { return this._bUseDateCriteria; }
			set { this._bUseDateCriteria = value; }
		}


		/// <summary>
		/// Are we using Lease End as the date criterion?
		/// </summary>
		public bool UseLeaseEnd
		{
			get { return this._bUseLeaseEnd; }
			set { this._bUseLeaseEnd = value; }
		}

		/// <summary>
		/// Are we using the Move Out date as the date criterion?
		/// </summary>
		public bool UseMoveOut
		{
			get { return this._bUseMoveOut; }
			set { this._bUseMoveOut = value; }
		}

		/// <summary>
		/// the Lease End date to use as the latest date for Leases to archive if we're using that date as part of the criteria.
		/// </summary>
		public DateTime LeaseEndDate
		{
			get { return this._leaseEndDate; }
			set { this._leaseEndDate = value; }
		}

		/// <summary>
		/// the Move Out date to use as the latest date for Leases to archive if we're using that date as part of the criteria.
		/// </summary>
		public DateTime MoveOutDate
		{
			get { return this._moveOutDate; }
			set { this._moveOutDate = value; }
		}

		/// <summary>
		/// the number of Properties that were included when the table for the UI was generated.
		/// </summary>
		public int NumProperties
		{
			get { return this._numProperties; }
			set { this._numProperties = value; }
		}

		/// <summary>
		/// the property filter.
		/// </summary>
		public string PropertyFilter
		{
			get { return this._strPropertyFilter; }
			set { this._strPropertyFilter = value; }
		}

		/// <summary>
		/// if true clients like the UI will clear whatever computed cached lease data exists, and access fresh (or updated) lease data.
		/// </summary>
		public bool RefreshLeaseData
		{
			get { return this._bRefreshLeaseData; }
			set { this._bRefreshLeaseData = (false == value) ? (null == this._leaseDataTable) : value; }
		}


		/// <summary>
		/// used to track whether the user has selected Leases to be archived on the Leases Grid.
		/// </summary>
		public bool LeasesHaveBeenSelected
		{
			get { return this._bLeasesHaveBeenSelected; }
			set { this._bLeasesHaveBeenSelected = value; }
		}

		/// <summary>
		/// the List of DataRows, each of which describe a Lease to be archived.
		/// </summary>
		public List<DataRow> LeaseList
		{
			get { return this._leaseDataRowsSelected; }
			set { this._leaseDataRowsSelected = value; }
		}

		/// <summary>
		/// The new file name that the PMT Business object has been informed of.
		/// </summary>
		public string PMT_NewFileName
		{
			get { return _strPMTNewFileName; }
			set { _strPMTNewFileName = value; }
		}

		/// <summary>
		/// The name of the PMT file that the PMT Business object uses.
		/// </summary>
		public string PMT_CurrentFileName
		{
			get { return _strPMTCurrentFileName; }
			set { _strPMTCurrentFileName = value; }
		}


		/// <summary>
		/// generates the table that the review page will use to list the Leases that are ready for archiving.
		/// </summary>
		/// <param name="columns">out: in Crystal Reports lingo, the columns to show.</param>
		/// <returns></returns>
		public DataTable ReviewPageLeasesTable(out NameValueCollection columns)
		{
			string LPROP = _pmStringResource.ReplaceTSFieldCodesWithBrackets("[400I]");
			string PNAME = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("[400I] Name");
			string LEASE = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("[403I]");
			string LACTTRM_LeasedThruDate = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("Actual [403I] End");
			string LAMO_AMOveOut_Date = "Actual Move Out";
			string LTENANT = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("[402I]");
			string TNAME = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("[402I] Name");
			string LUNIT = this._pmStringResource.ReplaceTSFieldCodesWithBrackets("[401I]");
			string STATUS = "Status";

			columns = (true == UseDateCriteria) ? new NameValueCollection(8) : new NameValueCollection(7);
			columns.Add(LPROP, LPROP);
			columns.Add(PNAME, PNAME);
			columns.Add(LEASE, LEASE);
			if (true == UseDateCriteria)
			{
				if (true == UseLeaseEnd)
				{
					columns.Add(LACTTRM_LeasedThruDate, LACTTRM_LeasedThruDate);
				}
				if (true == UseMoveOut)
				{
					columns.Add(LAMO_AMOveOut_Date, LAMO_AMOveOut_Date);
				}
			}
			columns.Add(LTENANT, LTENANT);
			columns.Add(TNAME, TNAME);
			columns.Add(LUNIT, LUNIT);
			columns.Add(STATUS, STATUS);

			DataTable myTable = new DataTable("Leases To Be Archived", this.GetType().Namespace);

			myTable.Columns.Add(LPROP);
			myTable.Columns.Add(PNAME);
			myTable.Columns.Add(LEASE);
			myTable.Columns.Add(LACTTRM_LeasedThruDate);
			myTable.Columns.Add(LAMO_AMOveOut_Date);
			myTable.Columns.Add(LTENANT);
			myTable.Columns.Add(TNAME);
			myTable.Columns.Add(LUNIT);
			myTable.Columns.Add(STATUS);

			foreach (DataRow row in LeaseList)
			{
				DataRow newRow = myTable.NewRow();
				newRow[LPROP] = row["LPROP"];
				newRow[PNAME] = row["PNAME"];
				newRow[LEASE] = row["LEASE"];
				newRow[LACTTRM_LeasedThruDate] = this._getStringDateFromRow(row, "LACTTRM");
				newRow[LAMO_AMOveOut_Date] = this._getStringDateFromRow(row, "LAMO");
				newRow[LTENANT] = row["LTENANT"];
				newRow[TNAME] = row["TNAME"];
				newRow[LUNIT] = row["LUNIT"];
				newRow[STATUS] = row["STATUS_ALPHA"];

				myTable.Rows.Add(newRow);
			}

			return myTable;
		}


		#endregion


		/// <summary>
		/// tests whether the specified Lease passes the screening for archiving
		/// </summary>
		/// <returns>true if the Lease passes, false otherwise.</returns>
		public bool LeasePassesCriteria(DataRow row, ref string errorString)
		{
			bool bPasses = true;

			// acceptable status
			if (true == bPasses)
			{
				short lstatus = (short)row["LSTATUS"];
				bPasses = (2 == lstatus || 6 == lstatus);
				if (false == bPasses)
				{
					string invalidLeaseStatus = PMConstants.GetLeaseStatusString(lstatus);
					FormattingService formatter = new FormattingService();
					errorString = string.Format(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_INVALID_STATUS", ref formatter), invalidLeaseStatus);
				}
			}

			// lease balance must be zero
			if (true == bPasses)
			{
				bPasses = (row["LBAL"] == System.DBNull.Value || "0" == row["LBAL"].ToString());
				if (false == bPasses)
				{
					FormattingService formatter = new FormattingService();
					errorString = this._pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_NONZERO_BALANCE", ref formatter);
				}
			}

			// date criteria
			if (true == bPasses)
			{
				if (true == UseDateCriteria)
				{
					DateTime compareToDate = (true == UseLeaseEnd) ? this.LeaseEndDate : this.MoveOutDate;
					string dateColumn = (true == UseLeaseEnd) ? "LACTTRM" : "LAMO";
					if (Convert.DBNull != row[dateColumn])
					{
						DateTime leaseRowDate = (DateTime)row[dateColumn];
						if (leaseRowDate.CompareTo(compareToDate) > 0)
						{
							bPasses = false;
							FormattingService formatter = new FormattingService();
							errorString = string.Format(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_INVALID_CRITERIA_DATE", ref formatter), (true == UseLeaseEnd) ? "Actual [403I] End" : "Actual Move Out", leaseRowDate.ToShortDateString(), compareToDate.Date.ToShortDateString());
						}
					}
				}
			}
			return bPasses;
		}

		/// <summary>
		/// records the date and time when the move is beginning.
		/// </summary>
		public void SetStartTimeForTheMove()
		{
			this._startTaskDateTime = System.DateTime.Now;
		}

		/// <summary>
		/// This resets the member variables used for passing info out the lease revisions that are successfully moved
		/// This behavior relies on the TransformLeaseRev callback (which is called after the Lease revision is successfully moved)
		/// Note that if an error occurs, this may be leaving the member variables in a bad state. 
		/// </summary>
		/// <param name="row"></param>
		public void TrackSuccessfulLeaseRevMoves(DataRow row)
		{
			string tallyLease = row["LEASE"].ToString();
			if (this._leaseBeingMoved.CompareTo(tallyLease)!= 0)
			{
				this._leaseBeingMoved = tallyLease;
				this._numRevisionsMoved = 1;
			}
			else
			{
				this._numRevisionsMoved++;
			}

			if ((row["LACTST"].ToString() == "") || (row["LACTST"] == System.DBNull.Value))
			{
				this._LACTST = this._defaultFakeZeroDateTime;
			}
			else
			{
				this._LACTST = (DateTime)row["LACTST"];
			}

			if ((row["LAMI"].ToString() == "")  || (row["LAMI"] == System.DBNull.Value))
			{
				this._LAMI = this._defaultFakeZeroDateTime;
			}
			else
			{
				this._LAMI = (DateTime)row["LAMI"];
			}
			this.TransformRowID("LRWID", row);
		}

		/// <summary>
		/// If the row we're dealing with right now is the last Lease Revision that was moved for a given Lease, then add up data that we tracked via TrackSuccessfulLeaseRevMoves() and put that data into the ArchivedLease data
		/// Needs to be careful because we're assuming that the Leases and the ArchivedLeases are properly sorted (by Lease in same order)
		/// </summary>
		/// <param name="row">ArchivedLease tablerow</param>
		public void TransformArchivedLeaseRecordWithTrackedData(DataRow row)
		{
			string a_tallyLease = row["ALEASE"].ToString();
			if (this._leaseBeingMoved.CompareTo(a_tallyLease) == 0)
			{
				row["ALNUMRV"] = this._numRevisionsMoved;
				row["ALTSTDT"] = this._startTaskDateTime.ToString();
				row["ALTSTTM"] = this._startTaskDateTime.TimeOfDay.ToString();
				this.TransformRowID("ALRWID", row);
				if (this._LACTST.Year != 1)
				{
					row["ALACTST"] = this._LACTST;
				}
				if (this._LAMI.Year != 1)
				{
					row["ALAMI"] = this._LAMI;
				}

				// Reset the member variables
				this._leaseBeingMoved = "";
				this._numRevisionsMoved = 0;
				this._LACTST = this._defaultFakeZeroDateTime;
				this._LAMI = this._defaultFakeZeroDateTime;
			}
		}


		public void TransformLeaseDeposit(DataRow row)
		{
			this.TransformRowID("LDRWID", row);
		}

		public void TransformLeaseModification(DataRow row)
		{
			this.TransformRowID("LMRWID", row);
		}

		public void TransformLeaseOption(DataRow row)
		{
			this.TransformRowID("LORWID", row);
		}

		public void TransformLeaseChecklist(DataRow row)
		{
			this.TransformRowID("LPRWID", row);
		}

		public void TransformLeaseInsurance(DataRow row)
		{
			this.TransformRowID("LIRWID", row);
		}

		public void TransformLeaseChargeControls(DataRow row)
		{
			this.TransformRowID("LCRWID", row);
		}

		public void TransformLeaseLateChargeControls(DataRow row)
		{
			this.TransformRowID("LLRWID", row);
		}

		public void TransformLeaseRecurringCharges(DataRow row)
		{
			this.TransformRowID("RCRWID", row);
		}

		public void TransformLeaseRecurringChgLogs(DataRow row)
		{
			this.TransformRowID("RCLRWID", row);
		}

		public void TransformLeaseStraightLineControls(DataRow row)
		{
			this.TransformRowID("SLRWID", row);
		}

		public void TransformLeaseStraightLineAdjs(DataRow row)
		{
			this.TransformRowID("SLARWID", row);
		}

		public void TransformLeaseIndexEscalCntls(DataRow row)
		{
			this.TransformRowID("IERWID", row);
		}

		public void TransformLeaseBrokerComControls(DataRow row)
		{
			this.TransformRowID("BRWID", row);
		}

		public void TransformLeaseRelationships(DataRow row)
		{
			this.TransformRowID("R20RWID", row);
		}

		/// <summary>
		/// UnitLease has a compound primary key.
		/// </summary>
		public void TransformUnitLease(DataRow row)
		{
			this.TransformRowID("LURWID", row);
		}

		/// <summary>
		/// The TenantLease table has a compound key, but we're only dealing with part of it in this move.
		/// </summary>
		public void TransformTenantLease(DataRow row)
		{
			this.TransformRowID("TLRWID", row);
		}

		public void TransformLeaseAccumFiscalYr(DataRow row)
		{
			this.TransformRowID("LFRWID", row);
		}

		public void TransformLeaseAccumCalendarYr(DataRow row)
		{
			this.TransformRowID("LCRWID", row);
		}

		public void TransformLeasePctRentControls(DataRow row)
		{
			this.TransformRowID("PRRWID", row);
		}

		public void TransformLeaseSalesCategory(DataRow row)
		{
			this.TransformRowID("SCRWID", row);
		}

		public void TransformLeaseBreakpointTable(DataRow row)
		{
			this.TransformRowID("BTRWID", row);
		}

		public void TransformLeaseOffset(DataRow row)
		{
			this.TransformRowID("OSRWID", row);
		}

		public void TransformLeaseOverageBillings(DataRow row)
		{
			this.TransformRowID("OHRWID", row);
		}

		public void TransformLeaseSalesVolMonthly(DataRow row)
		{
			this.TransformRowID("SVRWID", row);
		}

		public void TransformLeaseSalesVolCalYr(DataRow row)
		{
			this.TransformRowID("CYRWID", row);
		}

		public void TransformLeaseSalesVolTntYr(DataRow row)
		{
			this.TransformRowID("TYRWID", row);
		}

		public void TransformLeaseRecovExpCatAmnt(DataRow row)
		{
			this.TransformRowID("EARWID", row);
		}

		public void TransformLeaseRecovControls(DataRow row)
		{
			this.TransformRowID("RCRWID", row);
		}

		public void TransformLeaseRecvExpCatCntrls(DataRow row)
		{
			this.TransformRowID("ECRWID", row);
		}

		public void TransformLeaseRecovConcPeriod(DataRow row)
		{
			this.TransformRowID("CPRWID", row);
		}

		public void TransformLeaseRecovHistory(DataRow row)
		{
			this.TransformRowID("RHRWID", row);
		}

		public void TransformLeaseRecovBasisResults(DataRow row)
		{
			this.TransformRowID("BRRWID", row);
		}

		/// <summary>
		/// change the last digit of the row id to something that proves that the row has been archived.
		/// </summary>
		private void TransformRowID(string rowid_id, DataRow row)
		{
			try
			{
				string rowID_string = row[rowid_id].ToString();
				if (rowID_string.Length == 36)
				{
					char lastCharVal = rowID_string[35];
					if (lastCharVal >= '0' && lastCharVal <= '9')
					{
						lastCharVal = (char)(lastCharVal - '0' + (char)103);
					}
					else if (lastCharVal >= 'A' && lastCharVal <= 'F')
					{
						lastCharVal = (char)(lastCharVal - 'A' + (char)113);
					}
					else if (lastCharVal >= 'a' && lastCharVal <= 'f')
					{
						lastCharVal = (char)(lastCharVal - 'a' + (char)113);
					}

					rowID_string = rowID_string.Substring(0, 35) + lastCharVal.ToString();
					row[rowid_id] = rowID_string;
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// this method provides a table of all the PropertyNames and GLPrefixes
		/// </summary>
		/// <returns></returns>
		private DataTable PropertyDataTable()
		{
			if (null == this._propertyDataTable)
			{
				this._propertyDataTable = CompanyFolderDataAccessor.GetDataTable(PMCommandProvider.Command("AllProperties_NameGLPrefixOpBank"));
			}
			return this._propertyDataTable;
		}

		/// <summary>
		/// a table of all Leases Revisions whose status is In Place or Month to Month,
		/// 
		/// this table is our starting point for determining which Leases we can archive.
		/// </summary>
		/// <returns></returns>
		private DataTable LeaseDataTable()
		{
			if (null != this._leaseDataTable && this._bRefreshLeaseData)
			{
				this._leaseDataTable.Dispose();
				this._leaseDataTable = null;
			}
			
			if (null == this._leaseDataTable)
			{
				this._bRefreshLeaseData = false;

				// Try to beat down performance power houses ;-)
				DataTable myLeaseRevsDataTable = this.CompanyFolderDataAccessor.GetDataTable(this.PMCommandProvider.Command("LeaseRevsThatCantBeArchived"));
				List<string> myLeaseNumbers = new List<string>();
				int colCount = myLeaseRevsDataTable.Rows.Count;
				for (int i = 0; i < colCount; i++)
				{
					string leaseNumString = myLeaseRevsDataTable.Rows[i]["LEASE"].ToString();
					if (!myLeaseNumbers.Contains(leaseNumString))
					{
						myLeaseNumbers.Add(leaseNumString);
					}
				}

				myLeaseRevsDataTable = this.CompanyFolderDataAccessor.GetDataTable(this.PMCommandProvider.Command("AllLeaseRevs_ForArchiveLeases_SelectLeasesGrid"));

				int numLeasesToDelete = myLeaseNumbers.Count;
				int numLeaseRowsInUse = myLeaseRevsDataTable.Rows.Count;
				string thisLeaseRevLeaseNo = "";
				for (int n = 0; n < numLeasesToDelete; n++)
				{
					string leaseNumToDel = myLeaseNumbers[n].ToString();
					for (int i = 0; i < numLeaseRowsInUse; i++)
					{
						if (DataRowState.Deleted != myLeaseRevsDataTable.Rows[i].RowState)
						{
							thisLeaseRevLeaseNo = myLeaseRevsDataTable.Rows[i]["LEASE"].ToString();
							if (thisLeaseRevLeaseNo.Equals(leaseNumToDel))
							{
								myLeaseRevsDataTable.Rows[i].Delete();
							}
						}
					}
				}

				// First, delete the other lease revisions because the EDM data store won't delete them for us (but the auto tables and SVs will)
				// We have assumed in the past that a Lease will be there on its own if its not under consideration for archiving.
				// Actually, we can only count on the Lease Index Rev (Lease Index Rev 0) or Lease Base Rev (rev 1) being there, but not both.
				// so we have to look as the max ones and delete the other ones.

				string lastLease = "", thisLease = "";
				ushort lastRev = 0, thisRev = 0, lastMaxRevIndex = 0;
				for (int i = 0; i < numLeaseRowsInUse; i++)
				{
					if (DataRowState.Deleted != myLeaseRevsDataTable.Rows[i].RowState)
					{
						thisLease = myLeaseRevsDataTable.Rows[i]["LEASE"].ToString();
						thisRev = (ushort)myLeaseRevsDataTable.Rows[i]["LREV"];
						if (thisLease.Equals(lastLease) && thisRev > lastRev)
						{
							if (i > 0)
							{
								if (DataRowState.Deleted != myLeaseRevsDataTable.Rows[lastMaxRevIndex].RowState)
								{
									// Because we include lease revs whose status is other than whats seen below
									// We need to check if the previous row should be deleted where index rev status is pending and delete conditions are met
									// or the pending index rev is the one that must GO!! :)
									// Ok, so we always delete the one with the pending status and keep the max index rev with other statuses which is how the leases should be in this filtered table

									//	Change request: Deletes of prior index revisions when the current index revision has pending status
									//	if (current.rev.lstatus = 2) and (previous.rev.lstatus = 6) then (delete current.rev where lstatus = 2)
									short currentRevStatus = (short)myLeaseRevsDataTable.Rows[i]["LSTATUS"];
									short prevRevStatus = (short)myLeaseRevsDataTable.Rows[lastMaxRevIndex]["LSTATUS"];
									if (2 == currentRevStatus && 6 == prevRevStatus)
									{
										myLeaseRevsDataTable.Rows[i].Delete();
										continue;
									}

									// Delete the prev index rev
									myLeaseRevsDataTable.Rows[lastMaxRevIndex].Delete();
									lastLease = thisLease;
									lastRev = thisRev;
									lastMaxRevIndex = (ushort)i;
								}
							}
						}
						else
						{
							lastLease = thisLease;
							lastRev = thisRev;
							lastMaxRevIndex = (ushort)i;
						}
					}

				}

				// Select the remaining rows.
				DataRow[] aryFilteredRows = myLeaseRevsDataTable.Select(this.PropertyFilter, "LPROP, LEASE, LREV, LACTTRM, LAMO, LUNIT, LTENANT", DataViewRowState.CurrentRows);

				this._leaseDataTable = myLeaseRevsDataTable.Clone();

				// check if dates are in range
				foreach (DataRow currRow in aryFilteredRows)
				{
					bool rowIsInRange = true;
					if (true == UseDateCriteria)
					{
						DateTime compareToDate = (true == UseLeaseEnd) ? this.LeaseEndDate : this.MoveOutDate;
						string dateColumn = (true == UseLeaseEnd) ? "LACTTRM" : "LAMO";
						if (Convert.DBNull != currRow[dateColumn])
						{
							if (((DateTime)currRow[dateColumn]).CompareTo(compareToDate) > 0)
							{
								rowIsInRange = false;
							}
						}
					}
					if (rowIsInRange)
					{
						this._leaseDataTable.Rows.Add(currRow.ItemArray);
					}
				}

				// add a PNAME and TNAME column
				DataColumn pnameColumn = new DataColumn();
				pnameColumn.DataType = Type.GetType("System.String");
				pnameColumn.ColumnName = "PNAME";
				this._leaseDataTable.Columns.Add(pnameColumn);

				DataColumn tnameColumn = new DataColumn();
				tnameColumn.DataType = Type.GetType("System.String");
				tnameColumn.ColumnName = "TNAME";
				this._leaseDataTable.Columns.Add(tnameColumn);

				DataColumn leaseStatusCol = new DataColumn();
				leaseStatusCol.DataType = Type.GetType("System.String");
				leaseStatusCol.ColumnName = "STATUS_ALPHA";
				this._leaseDataTable.Columns.Add(leaseStatusCol);

				int numLeases = this._leaseDataTable.Rows.Count;
				int numProps = this.PropertyDataTable().Rows.Count;

				// fill in the PNAME for each one
				for (int i = 0; i < numProps; i++)
				{
					string propID = this._propertyDataTable.Rows[i]["PROP"].ToString();
					string propName = this._propertyDataTable.Rows[i]["PNAME"].ToString();
					string leaseProp = "";
					for (int j = 0; j < numLeases; j++)
					{
						leaseProp = this._leaseDataTable.Rows[j]["LPROP"].ToString();
						if (propID.Equals(leaseProp))
						{
							this._leaseDataTable.Rows[j]["PNAME"] = propName;
						}
						else if (string.Empty == this._leaseDataTable.Rows[j]["PNAME"].ToString())
						{
							this._leaseDataTable.Rows[j]["PNAME"] = this._propertyMissing;
						}
					}
				}

				// fill in the TNAME for each one
				DataTable tenantNameDataTable = this.CompanyFolderDataAccessor.GetDataTable(this.PMCommandProvider.Command("AllTenantsWithName"));
				numProps = tenantNameDataTable.Rows.Count;
				for (int i = 0; i < numProps; i++)
				{
					string tenantID = tenantNameDataTable.Rows[i]["TENANT"].ToString();
					string tenantName = tenantNameDataTable.Rows[i]["TNAME"].ToString();
					string leaseTenant = "";
					for (int j = 0; j < numLeases; j++)
					{
						leaseTenant = this._leaseDataTable.Rows[j]["LTENANT"].ToString();
						if (tenantID.Equals(leaseTenant))
						{
							this._leaseDataTable.Rows[j]["TNAME"] = tenantName;
						}
						else if (string.Empty == this._leaseDataTable.Rows[j]["TNAME"].ToString())
						{
							this._leaseDataTable.Rows[j]["TNAME"] = this._tenantMissing;
						}
						if (string.Empty == this._leaseDataTable.Rows[j]["STATUS_ALPHA"].ToString())
						{
							short lstatus = (short)this._leaseDataTable.Rows[j]["LSTATUS"];
							string leaseStatusString = PMConstants.GetLeaseStatusString(lstatus);
							this._leaseDataTable.Rows[j]["STATUS_ALPHA"] = leaseStatusString;
						}
					}
				}

			}
			return this._leaseDataTable;
		}

		/// <summary>
		/// determines the value to use for the date columns on the review grid.
		/// </summary>
		/// <param name="leaseRow">a leasedata row</param>
		/// <param name="dateColumn">what column name contains the date value?</param>
		/// <returns>the short date string value.</returns>
		private string _getStringDateFromRow(DataRow leaseRow, string dateColumn)
		{
			string retVal = "";
			if (null != leaseRow && !string.IsNullOrEmpty(dateColumn) && Convert.DBNull != leaseRow[dateColumn])
			{
				DateTime date = (DateTime)leaseRow[dateColumn];
				retVal = date.Date.ToShortDateString();
			}
			return retVal;
		}

		#region IMoveData Members

		/// <summary>
		/// the select statement used to get rows of data still awaiting movement from the source. (required by IMoveData)
		/// </summary>
		public string Command
		{
			get { return ""; }
		}

		/// <summary>
		/// table m,ember that has to match what the module data sources are look for.
		/// </summary>
		public DataTable PrimaryTable
		{
			get
			{
				// Prep the work so that we can successfully use the callback functions.
				SetStartTimeForTheMove();

				DataTable archivedLeasesTable = this.CompanyFolderDataAccessor.GetDataTable(PMCommandProvider.Command("ArchivedLeasesDataSchema"));
				archivedLeasesTable.Clear();

				if (null != this.LeaseList)
				{
					foreach (DataRow leaseRow in this.LeaseList)
					{
						DataRow newArchiveLeaseRow = archivedLeasesTable.NewRow();
						newArchiveLeaseRow["ALEASE"]  = leaseRow["LEASE"];
						newArchiveLeaseRow["ALPROP"]  = leaseRow["LPROP"];
						newArchiveLeaseRow["ALUNIT"]  = leaseRow["LUNIT"];
						newArchiveLeaseRow["ALTENT"]  = leaseRow["LTENANT"];
						newArchiveLeaseRow["ALACTRM"] = leaseRow["LACTTRM"];
						newArchiveLeaseRow["ALAMO"]   = leaseRow["LAMO"];
						// others to be provided by callback agent behaviors (i.e., LNUMRV, LRWID, LTSTDT, LTSTTM, LACTST, and LMAI)
						archivedLeasesTable.Rows.Add(newArchiveLeaseRow);
					}
				}
				return archivedLeasesTable;
			}
		}

		public IConnectionInfo Source
		{
			get
			{
				if (null == this._creSession)
				{
					this._creSession = CRESessionFactory.GetCRESession();
					ConnectionProvider.EstablishCoreConnection(this._creSession);
					((ConnectionInfo)this._creSession.CompanyDataFolderConnection).SetFlag(ConnectionFlags.DoCompatibilityCheck, true);
				}
				return this._creSession.CompanyDataFolderConnection;
			}
		}

		/// <summary>
		/// the DatabaseInformation members.
		/// </summary>
		public XmlDocument DatabaseInformation
		{
			get
			{
				XmlDocument moveDefinitionDoc = new XmlDocument();
				using (System.IO.Stream moveDefinitionStream = this.GetType().Assembly.GetManifestResourceStream(this.GetType().Assembly.GetName().Name + ".ArchiveLeases.pmArchiveLeaseMove.xml"))
				{
					moveDefinitionDoc.Load(moveDefinitionStream);
				}
				return moveDefinitionDoc;
			}
		}

		public string SourceCommandType
		{
			get { return "Current"; }
		}

		public string TableID
		{
			get { return "Leases_To_Be_Archived_PML_Record_21"; }
		}

		public IConnectionInfo Destination
		{
			get { return this.Source; }
		}

		public string DestinationCommandType
		{
			get { return "Archive"; }
		}

		public bool RejectDuplicateAndContinue { get { return false; } }
		#endregion
	}
}
