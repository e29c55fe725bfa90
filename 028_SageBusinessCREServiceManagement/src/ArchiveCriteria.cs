/*
 * Selects work orders to move between the live "Current" database and a history database, and
 * supplies the agents that run during the move. ArchiveCriteria holds the user's choices, turns
 * them into the SQL that picks work orders, re-checks single rows against the same rules, and
 * tells the move which connection is the source and which is the destination. The agents share
 * data only through their workingSet, keyed by names such as "SourceDataAccessor",
 * "DestinationDataAccessor", "InsertDataSet", "IMoveData" and "DataRow". Cleanup_Batch carries
 * BATCH rows over to the destination, Cleanup_Final rewrites note IDs on moved rows and clears
 * SCHEDLOG, and the description agents label rows for messages. TableNoteIDUpdater subclasses do
 * the note-ID rewrite, using the old-to-new mapping that Transform_Note keeps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml;

using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
	#region MoveData Implementation

	/// <summary>
	/// Move criteria plus IMoveData answers. The defaults are set twice, in the field initializers
	/// and in ResetToDefault, so a change to one needs the same change in the other.
	/// </summary>
	public class ArchiveCriteria : Sage.Business.CRE.MoveService.IMoveData
	{
		public ArchiveCriteria()
		{
			// This runs after the field initializers, so _locationAlias starts as an empty string
			// and not as the null that its initializer gives.
			this.ResetToDefault();
		}

		#region Public functions

		/// <summary>
		/// The checks run in a fixed order: status, then location, then work order number, then
		/// date. Each later check runs only while the row still passes, so errorString names the
		/// first rule that failed. On success errorString is left untouched, so callers should not
		/// read it unless the result is false.
		/// </summary>
		public bool WorkOrderPassesCriteria(DataRow row, ref string errorString)
		{
			bool passesCriteria = true;

			//
			// Check On Status First
			//
			WOStatus status = (WOStatus)Convert.ChangeType(row["STATUS"], Enum.GetUnderlyingType(typeof(WOStatus)));

			// A status passes only if its own flag is on. For example, with only MoveClosed set, a
			// CLOSED row passes, while CANCELLED, COMPLETED or OPEN rows fail whatever the other
			// flags say.
			passesCriteria = (_moveCanceled && status == WOStatus.CANCELLED);
			passesCriteria |= (_moveClosed && status == WOStatus.CLOSED);
			passesCriteria |= (_moveExpiredQuote && status == WOStatus.XQUOTE);

			if (!passesCriteria)
			{
				// A status missing from the switch leaves this empty, and the message then reads
				// "it is a  [706]" with a blank where the status would go.
				string statusText = string.Empty;
				switch (status)
				{
					case WOStatus.CANCELLED:
						statusText = "canceled";
						break;
					case WOStatus.CLOSED:
						statusText = "closed";
						break;
					case WOStatus.COMPLETED:
						statusText = "completed";
						break;
					case WOStatus.INVOICED:
						statusText = "invoiced";
						break;
					case WOStatus.ONHOLD:
						statusText = "on hold";
						break;
					case WOStatus.OPEN:
						statusText = "open";
						break;
					case WOStatus.QUOTE:
						statusText = "quote";
						break;
					case WOStatus.REVIEWED:
						statusText = "reviewed";
						break;
					case WOStatus.XQUOTE:
						statusText = "expired quote";
						break;

					default:
						break;
				}

				errorString = String.Format("it is a {0} [706]", statusText);
			}

			//
			// If the WO still passes check against location, then WO number range, and then the date range
			//
			if (passesCriteria && _useLocation)
			{
				long locationID = Convert.ToInt64(row["SERVSITENBR"]);
				// Exact match against the single location ID. LocationAlias is not consulted here.
				passesCriteria = (locationID == _location);
				if (!passesCriteria)
				{
					errorString = string.Format("it is not for the specified [700]");
				}
			}

			if (passesCriteria && _useWONumberRange)
			{
                long num = Convert.ToInt64(row["WRKORDNBR"]);
				// Both ends are inclusive. With From 100 and To 200, both 100 and 200 pass and 201
				// fails. If From is greater than To, no number passes.
				passesCriteria = (num >= _fromWONumber && num <= _toWONumber);
				if (!passesCriteria)
				{
					errorString = string.Format("the [706] number is not in the specified range");
				}
			}
			// Only CANCELLED, XQUOTE and CLOSED rows can get here, because the status check lets
			// nothing else through. For that reason the placeholder date of 1/1/1 is never what
			// gets compared.
			if (passesCriteria && _useDateRange)
			{
				string dateDescriptionString = string.Empty;
				DateTime checkDate = new DateTime(1, 1, 1);
				if (status == WOStatus.CANCELLED)
				{
					dateDescriptionString = "Date Entered";
					checkDate = (DateTime)row["DATEENTER"];
				}
				else if (status == WOStatus.XQUOTE)
				{
					dateDescriptionString = "Quote Expire Date";
					checkDate = (DateTime)row["QUOTEEXPDATE"];
				}
				else if (status == WOStatus.CLOSED)
				{
					dateDescriptionString = "Date Closed";
					// This fallback matches the extra OR branch that _AppendStatusAndDate adds to
					// the SQL for CLOSED. This one also treats a value that prints as an empty
					// string as missing, not only DBNull.
					if (row["DATECLOSED"] == DBNull.Value || row["DATECLOSED"].ToString() == "")
					{
						dateDescriptionString += " (or Date Entered)";
						checkDate = (DateTime)row["DATEENTER"];
					}
					else
					{
						checkDate = (DateTime)row["DATECLOSED"];
					}
				}

				// This compares full DateTime values, time included. If ToDate holds midnight, a
				// date at 15:00 on that same day is later than ToDate and fails.
				passesCriteria = (checkDate >= _fromDate && checkDate <= _toDate);
				if (!passesCriteria)
				{
					errorString = String.Format("the {0} is not within the specified date range", dateDescriptionString);
				}
			}

			// Return our results
			return passesCriteria;
		}

		/// <summary>
		/// Restores the archive direction ("Current" to "History"), turns every filter off, and
		/// sets both dates to today at midnight.
		/// </summary>
		public void ResetToDefault()
		{
			//
			// Folder properties
			//
			_sourceFolder = "Current";
			_destinationFolder = "History";

			//
			// Criteria properties
			//
			_moveClosed = false;
			_moveCanceled = false;
			_moveExpiredQuote = false;
			_useDateRange = false;
			_fromDate = DateTime.Today;
			_toDate = DateTime.Today;
			_useWONumberRange = false;
			_fromWONumber = 0;
			_toWONumber = 0;
			_useLocation = false;
			_location = 0;
			_locationAlias = string.Empty;
		}

		/// <summary>
		/// Only the three status flags count. Command puts just the status conditions inside its
		/// parentheses, so date, number and location settings can narrow a selection but cannot
		/// make one on their own.
		/// </summary>
		public bool HasCriteria()
		{
			return ((_moveClosed || _moveCanceled || _moveExpiredQuote));
		}

		/// <summary>
		/// The direction comes only from the folder names, using a case-sensitive compare against
		/// "Current". If both names are "Current", ArchivingData and RestoringData both return
		/// true.
		/// </summary>
		public bool ArchivingData()
		{
			return (this.SourceFolderName == "Current");
		}

		public bool RestoringData()
		{
			return (this.DestinationFolderName == "Current");
		}

		/// <summary>
		/// True only when neither folder is "Current", for example a move between two history
		/// folders.
		/// </summary>
		public bool MovingData()
		{
			return (!ArchivingData() && !RestoringData());
		}

		/// <summary>
		/// Returns "by &lt;user&gt; " with a trailing space, so it can be put straight in front of
		/// other text in a message. Returns an empty string when the accounting info has no user
		/// ID.
		/// </summary>
		public string OperatorID()
		{
			AccountingConnectionInfo aci = (AccountingConnectionInfo)CurrentConnectionInfo.GetAccountingInfo();
			string operatorID = string.Empty;
			if (aci.UserId != null && aci.UserId != string.Empty)
			{
				operatorID = string.Format("by {0} ", aci.UserId);
			}

			return operatorID;
		}
			
		#endregion

		#region Public properties

		public string SourceFolderName
		{
			get { return _sourceFolder; }
			set { _sourceFolder = value; }
		}

		public string DestinationFolderName
		{
			get { return _destinationFolder; }
			set { _destinationFolder = value; }
		}

		public bool MoveClosed
		{
			get { return _moveClosed; }
			set { _moveClosed = value; }
		}

		public bool MoveCanceled
		{
			get { return _moveCanceled; }
			set { _moveCanceled = value; }
		}

		public bool MoveExpiredQuote
		{
			get { return _moveExpiredQuote; }
			set { _moveExpiredQuote = value; }
		}

		public bool UseDateRange
		{
			get { return _useDateRange; }
			set { _useDateRange = value; }
		}

		public DateTime FromDate
		{
			get { return _fromDate; }
			set { _fromDate = value; }
		}

		public DateTime ToDate
		{
			get { return _toDate; }
			set { _toDate = value; }
		}

		public bool UseWONumberRange
		{
			get { return _useWONumberRange; }
			set { _useWONumberRange = value; }
		}

		public long FromWONumber
		{
			get { return _fromWONumber; }
			set { _fromWONumber = value; }
		}

		public long ToWONumber
		{
			get { return _toWONumber; }
			set { _toWONumber = value; }
		}

		public bool UseLocation
		{
			get { return _useLocation; }
			set { _useLocation = value; }
		}

		public long Location
		{
			get { return _location; }
			set { _location = value; }
		}

		public string LocationAlias
		{
			get { return _locationAlias; }
			set { _locationAlias = value; }
		}

		#endregion

		#region Query Properties

		/// <summary>
		/// Created the first time it is read and then cached for the life of this object, so later
		/// changes to the connection info do not reach it.
		/// </summary>
		public DataAccessor CurrentDataAccessor
		{
			get
			{
				if (_currentDataAccessor == null)
				{
					_currentDataAccessor = new DataAccessor(CurrentConnectionInfo.GetSMConnectionInfo());
				}

				return _currentDataAccessor;
			}
		}

		// Build the select statement based on the criteria chosen
		public string Command
		{
			// Example with Closed and Canceled on, no date range, no number range, and Location 5:
			// "Select * from WRKORDER where ((STATUS = c) or (STATUS = x)) and AGREEMENTNBR = 0
			// and SERVSITENBR = 5 order by WRKORDNBR", where c and x are the enum's integer
			// values.
			get 
			{
				string command = "Select * from WRKORDER where ";

				// always just treat this as prefix text; don't make this an editor thing
				command += "(";	// Open bracket around the status conditions to separate them from the WORD NUMBER constraint

				// Status first
				this._AppendStatusAndDate(ref command, this._moveClosed, WOStatus.CLOSED, "DATECLOSED");
				// The order of these calls only sets the order of the OR terms. It does not change
				// which rows match.
				this._AppendStatusAndDate(ref command, this._moveCanceled, WOStatus.CANCELLED, "DATEENTER");
				this._AppendStatusAndDate(ref command, this._moveExpiredQuote, WOStatus.XQUOTE, "QUOTEEXPDATE");

				command += ")";	// Close bracket around the status conditions to separate them from the WORD NUMBER constraint

				// AGREEMENTNBR = 0 is added only when no number range is given. An explicit range
				// can therefore select work orders that have an agreement number, and the default
				// selection cannot.
				if (this._useWONumberRange)
				{
					command += String.Format(" and WRKORDNBR BETWEEN {0} and {1}", this._fromWONumber, this._toWONumber);
				}
				else 
				{
					command += " and AGREEMENTNBR = 0";
				}

				if (_useLocation)
				{
					command += String.Format(" and SERVSITENBR = {0}", this._location);
				}

				// Ordering by number gives the move a stable, ascending order for processing work
				// orders.
				command += " order by WRKORDNBR";

				return command;
			}
		}

		/// <summary>
		/// Appends nothing when the status is not selected. A statement that already ends in ")"
		/// means an earlier condition was written, so " or " joins the new one. The very first
		/// condition follows the opening "(", so it gets no joiner.
		/// </summary>
		private void _AppendStatusAndDate(ref string selectStatement, bool bMoveThisStatus, WOStatus statusValue, string dateColumn)
		{
			if (!bMoveThisStatus)
				return;

			if (selectStatement.EndsWith(")"))
			{
				selectStatement += " or ";
			}

			// Dates are written as yyyy-MM-dd, which drops the time part, and BETWEEN includes
			// both ends. So in SQL every time on ToDate's day falls inside the range.
			if (_useDateRange)
			{
                // examine closed dates withiin the range or ... Issue: YAWNS-28103; YAKMA-37201
                // examine entered dates within the range if closed date is null.
				selectStatement += String.Format("(STATUS = {0} and {1} BETWEEN '{2}' and '{3}')", (int)statusValue, dateColumn, this._fromDate.ToString("yyyy-MM-dd"), this._toDate.ToString("yyyy-MM-dd"));
				// Closed work orders with no DATECLOSED are matched on DATEENTER instead. This is
				// the same fallback that WorkOrderPassesCriteria uses for a single row.
				if (statusValue == WOStatus.CLOSED)
					selectStatement += String.Format(" or (STATUS = {0} and DATECLOSED is null and DATEENTER BETWEEN '{1}' and '{2}')", (int)statusValue, this._fromDate.ToString("yyyy-MM-dd"), this._toDate.ToString("yyyy-MM-dd"));
			}
			else
			{
				selectStatement += String.Format("(STATUS = {0})", (int)statusValue);
			}
		}

		#endregion

		#region IMoveData Members

		/// <summary>
		/// Always null. This criteria object supplies no preloaded primary table.
		/// </summary>
		public DataTable PrimaryTable
		{
			get { return null; }
		}

		/// <summary>
		/// When archiving, the live connection is the source. Otherwise the source is the history
		/// database on the same server, whose DSN is the live DSN with "H" added, so "SM" becomes
		/// "SMH".
		/// </summary>
		public IConnectionInfo Source
		{
			get 
			{
				SMConnectionInfo sourceCI = (SMConnectionInfo)CurrentConnectionInfo.GetSMConnectionInfo();
				if (this.ArchivingData())
					return sourceCI;

				string historyDSN = sourceCI.ServerDSN + "H";

				return new SMConnectionInfo(sourceCI.ServerName, historyDSN); 
			}
		}

		/// <summary>
		/// Loads a fresh copy of the embedded resource "&lt;assembly name&gt;.XML.Move.xml" on
		/// every read. The stream is disposed once loading is done.
		/// </summary>
		public XmlDocument DatabaseInformation
		{
			get
			{
				XmlDocument document = new XmlDocument();
                using (System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream(this.GetType().Assembly.GetName().Name + ".XML.Move.xml"))
                {
                    document.Load(stream);
                }
				return document;
			}
		}

		public string SourceCommandType
		{
			get { return "Both"; }
		}

		public string TableID
		{
			get { return "WRKORDER"; }
		}

		/// <summary>
		/// This mirrors Source. When restoring, the live connection is the destination, and
		/// otherwise the history DSN is. In the MovingData case, Source and Destination both
		/// resolve to the same history DSN.
		/// </summary>
		public IConnectionInfo Destination
		{
			get 
			{
				SMConnectionInfo sourceCI = (SMConnectionInfo)CurrentConnectionInfo.GetSMConnectionInfo();
				if (this.RestoringData())
					return sourceCI;

				string historyDSN = sourceCI.ServerDSN + "H";

				return new SMConnectionInfo(sourceCI.ServerName, historyDSN); 
			}
		}

		public string DestinationCommandType
		{
			get { return "Both"; }
		}

		/// <summary>
		/// Always false. Duplicates are not skipped here.
		/// </summary>
		public bool RejectDuplicateAndContinue
		{
			get { return false; }
		}

		#endregion
		
		#region Data members

		// Folders
		private string _sourceFolder = "Current";
		/// <summary>
		/// These initial values match ResetToDefault, which the constructor calls anyway.
		/// </summary>
		private string _destinationFolder = "History";

		// Criteria
		private bool _moveClosed = false;
		private bool _moveCanceled = false;
		private bool _moveExpiredQuote = false;
		private bool _useDateRange = false;
		private DateTime _fromDate = DateTime.Today;
		private DateTime _toDate = DateTime.Today;
		private bool _useWONumberRange = false;
		private long _fromWONumber = 0;
		private long _toWONumber = 0;
		private bool _useLocation = false;
		private long _location = 0;
		/// <summary>
		/// Null by its initializer, but ResetToDefault sets it to an empty string during
		/// construction.
		/// </summary>
		private string _locationAlias;

		/// <summary>
		/// Backing field for the lazily created CurrentDataAccessor.
		/// </summary>
		private DataAccessor _currentDataAccessor;

		#endregion
	}
	#endregion
	
	#region Agents

	//-------------------------//
	public class Cleanup_Batch : Sage.AOF.Agent
	{
		/// <summary>
		/// Makes sure every BATCH row used by inserted TRANSACTION and TIMEENTRY rows exists in the
		/// destination. Then it deletes from the source each of those batches that no source
		/// TRANSACTION or TIMEENTRY row still uses. If reading the inputs fails, one generic
		/// exception is thrown without the inner exception.
		/// </summary>
		protected override void OnActivate()
		{
			PerfTimer timer = new PerfTimer();
			timer.Start();
		
			DataAccessor daSource;
			DataAccessor daDestination;
			DataSet setInsertItems;
			try
			{
				daSource = (DataAccessor)workingSet.GetValue("SourceDataAccessor");
				daDestination = (DataAccessor)workingSet.GetValue("DestinationDataAccessor");
				setInsertItems = (DataSet)workingSet.GetValue("InsertDataSet");
			}
			catch (Exception)
			{
				throw new ApplicationException("Error occurred while cleaning up batch records.");
			}

			try
			{
				// Get the list of all inserted batch numbers:
				ArrayList alInsertedTranBatchNbrs = new ArrayList();
				ArrayList alInsertedTimeBatchNbrs = new ArrayList();
				// Each list holds distinct, trimmed, non-empty batch numbers. A table missing from
				// the insert set just leaves its list empty.
				this._CollectBatchNbrs("TRANSACTION", setInsertItems, alInsertedTranBatchNbrs);
				this._CollectBatchNbrs("TIMEENTRY", setInsertItems, alInsertedTimeBatchNbrs);

				// Get the batch numbers from the source database associated with the inserted batch nbrs:
				ArrayList alAssociatedTranBatchNbrs = new ArrayList();
				ArrayList alAssociatedTimeBatchNbrs = new ArrayList();
				// Finds which inserted batches are still used by rows left in the source. These
				// are the batches that must not be deleted there.
				this._GetAssociatedBatchNbrsFromSource(daSource, "TRANSACTION", alInsertedTranBatchNbrs, alAssociatedTranBatchNbrs);
				this._GetAssociatedBatchNbrsFromSource(daSource, "TIMEENTRY", alInsertedTimeBatchNbrs, alAssociatedTimeBatchNbrs);

				// Get the complete list of inserted batch nbrs:
				ArrayList alCompletedBatchNbrs = new ArrayList();
				// The same batch can appear in both lists. The repeat in the IN list does not
				// change the result.
				alCompletedBatchNbrs.AddRange(alInsertedTranBatchNbrs);
				alCompletedBatchNbrs.AddRange(alInsertedTimeBatchNbrs);
				// With no inserted batches the IN list would be empty, so all of the work below is
				// skipped.
				if (alCompletedBatchNbrs.Count > 0)
				{
					bool bShouldUpdateDestinationDataset = false;

					List<string> lstBatchNbrsToDeleteInSource = new List<string>();

					string strSelectBATCH = "Select * from BATCH where BATCH in (";
					this._AppendBatchNbrs(ref strSelectBATCH, alCompletedBatchNbrs);
					strSelectBATCH += ") order by BATCH";

					// The same query runs on both databases, so each source row can be matched
					// against what the destination already holds.
					DataTable tableSourceBatch = daSource.GetDataTable(strSelectBATCH);
					DataTable tableDestinationBatch = daDestination.GetDataTable(strSelectBATCH);
					foreach (DataRow rowSourceBatch in tableSourceBatch.Rows)
					{
						// Check if Destination already has this Batch record:
						string strFilter = string.Format("BATCH = '{0}'", rowSourceBatch["BATCH"].ToString().Replace("'", "''"));
						DataRow[] rowCollection = tableDestinationBatch.Select(strFilter);

						// If not, add it:
						if (rowCollection.Length == 0)
						{
							// Rows.Add with an ItemArray creates a new row flagged as added. That
							// flag is what the later update writes as an insert.
							tableDestinationBatch.Rows.Add(rowSourceBatch.ItemArray);
							bShouldUpdateDestinationDataset = true;
						}
						
						//
						// If we moved the work order but didn't move the transactions that use this batch number then delete them from Source.
						//

						string strBatchNbr = rowSourceBatch["BATCH"].ToString().Trim();
						// Compares the trimmed value, because the associated lists were built from
						// trimmed strings.
						if (!alAssociatedTranBatchNbrs.Contains(strBatchNbr) && !alAssociatedTimeBatchNbrs.Contains(strBatchNbr))
						{
							lstBatchNbrsToDeleteInSource.Add(rowSourceBatch["BATCH"].ToString());
						}
					}


					if (bShouldUpdateDestinationDataset)
					{
						// Writes back only when a row was added, to avoid an update round trip
						// when the destination already had every batch.
						daDestination.UpdateFromDataTable("Select * from BATCH", tableDestinationBatch);
					}

					if (lstBatchNbrsToDeleteInSource.Count > 0)
					{
						foreach (string sBatchNbr in lstBatchNbrsToDeleteInSource)
						{
							// One DELETE per batch, with apostrophes doubled inside the quoted
							// literal.
							string delete = string.Format("DELETE FROM \"BATCH\" WHERE BATCH = '{0}'", sBatchNbr.Replace("'", "''"));
							daSource.ExecuteNonQueryCommand(delete);
						}
					}
				}
				Sage.Diagnostics.VerboseTrace.WriteLine(this, "Cleanup_Batch::Activate() took {0} seconds.", timer.TotalTime);
			}
			catch (Exception e)
			{
				// Only the inner message is kept. The original exception and its stack are not
				// attached.
				throw new ApplicationException(string.Format("Database error occurred while cleaning up batch records:  {0}", e.Message));
			}
		}

		// Find the table(s) under the given table ID in the insert data set.  
		// Collect the batch numbers from the table(s) into the given array of batch numbers
		private void _CollectBatchNbrs(string strTableID, DataSet setInsertItems, ArrayList alBatchNbrs)
		{
			// A missing table is not an error. It simply contributes no batch numbers.
			if (setInsertItems.Tables.Contains(strTableID) == false)
				return;

			DataTable table = setInsertItems.Tables[strTableID];
			this._CollectBatchNbrs(table, alBatchNbrs);
		}

		/// <summary>
		/// Adds each trimmed, non-empty BATCH value once. For example, rows "B1 ", "B1" and "" add
		/// just "B1". Contains is a linear search, so the cost grows with the list size times the
		/// row count.
		/// </summary>
		private void _CollectBatchNbrs(DataTable table, ArrayList alBatchNbrs)
		{
			foreach (DataRow row in table.Rows)
			{
				string strBatchNbr = row["BATCH"].ToString().Trim();
				if (strBatchNbr != string.Empty && !alBatchNbrs.Contains(strBatchNbr))
				{
					alBatchNbrs.Add(strBatchNbr);
				}
			}
		}

		/// <summary>
		/// Despite the parameter names, the first list holds the inserted batch numbers. The batch
		/// numbers found in the source are added to the second list, which is not cleared first.
		/// </summary>
		private void _GetAssociatedBatchNbrsFromSource(DataAccessor daSource, string strTableID, ArrayList alDestinationBatchNbrs, ArrayList alSourceBatchNbrs)
		{
			if (alDestinationBatchNbrs.Count > 0)
			{
				// The table name is wrapped in double quotes so that "TRANSACTION", an SQL
				// reserved word, can be used as a table name.
				string query = "Select distinct BATCH from \"" + strTableID + "\" where BATCH in (";
				this._AppendBatchNbrs(ref query, alDestinationBatchNbrs);
				query += ") order by BATCH";

				DataTable table;
				table = daSource.GetDataTable(query);

				this._CollectBatchNbrs(table, alSourceBatchNbrs);
			}
		}

		/// <summary>
		/// Writes a comma-separated list of quoted, trimmed values with apostrophes doubled, so
		/// ["A", "O'K"] becomes 'A','O''K'. An empty list writes nothing, so callers check Count
		/// first.
		/// </summary>
		private void _AppendBatchNbrs(ref string rstrQuery, ArrayList alBatchNbrs)
		{
			for (int i = 0; i < alBatchNbrs.Count; i++)
			{
				if (i > 0)
					rstrQuery += ",";
				rstrQuery += "'" + alBatchNbrs[i].ToString().Trim().Replace("'", "''") + "'";
			}
		}
	}


	//-------------------------//
	public class Cleanup_Final : Sage.AOF.Agent
	{

        #region Activator
	
		/// <summary>
		/// Stores the inputs in private properties so that CleanUpScheduleLog can use them. The
		/// cast requires "IMoveData" to hold an ArchiveCriteria. Any failure to read or cast is
		/// reported as a missing parameter.
		/// </summary>
		protected override void OnActivate()
		{
			PerfTimer timer = new PerfTimer();
			timer.Start();

			// Get the data accessors and the insert datasets from the move service:
			try
			{
                SourceDataAccessor = (DataAccessor)workingSet.GetValue("SourceDataAccessor");
                DestinationDataAccessor = (DataAccessor)workingSet.GetValue("DestinationDataAccessor");
                Criteria = (Sage.Business.CRE.ServiceManagement.Archive.ArchiveCriteria)workingSet.GetValue("IMoveData");
			}
			catch (Exception) 
			{
				throw new ApplicationException("Error occurred while cleaning up:  parameter unavailable.");
			}

			try
			{
				// Update the NoteID's on the moved items.
				//
                Transform_Attachment.TableNoteIDUpdater.SetMovedItemNoteIDs(this.DestinationDataAccessor);
                // Each updater gets new note IDs through Transform_Note.GetNewNoteID. For that
                // reason all of them run before the Transform_Note dictionary call that follows.
                Transform_WorkOrderItem.TableNoteIDUpdater.SetMovedItemNoteIDs(this.DestinationDataAccessor);
                Transform_PurchaseOrderItem.TableNoteIDUpdater.SetMovedItemNoteIDs(this.DestinationDataAccessor);
                Transform_InvoiceItem.TableNoteIDUpdater.SetMovedItemNoteIDs(this.DestinationDataAccessor);
                Transform_Note.ClearOriginalToNewNoteIDDictionary();

				// Clean up the scheduling log after moving any data.
				//
				this.CleanUpScheduleLog();

				Sage.Diagnostics.VerboseTrace.WriteLine(this, "Cleanup_Final::Activate() took {0} seconds.", timer.TotalTime);
			}
			catch (Exception e)
			{
                throw new ApplicationException(string.Format("Database error occurred while cleaning up after data move operation:  {0}", e.Message));
			}
		}

		/// <summary>
		/// Clears SCHEDLOG on whichever side is the live database: the source when archiving, the
		/// destination when restoring. A pure move between history databases clears nothing. A
		/// GetDataSet call is used here to run the DELETE.
		/// </summary>
		private void CleanUpScheduleLog()
		{
			// clean up the scheduling log after our data move - this is needed to make sure that any imported
			// maintenance schedules delete their current 'runtimes' and subsequently generate them again with
			// the next field data import.  Our restore takes place as part of creating new runtimes and would conflict
			// with the moved runtimes if we didn't clear this log.
			if (Criteria.ArchivingData())
			{
				this.SourceDataAccessor.GetDataSet("Delete from SCHEDLOG");
			}
			else if (Criteria.RestoringData())
			{
				this.DestinationDataAccessor.GetDataSet("Delete from SCHEDLOG");
			}
		}


		#endregion


        #region Properties

        private DataAccessor SourceDataAccessor { get; set; }
        private DataAccessor DestinationDataAccessor { get; set; }
        private Archive.ArchiveCriteria Criteria { get; set; }
        #endregion
	}


	//-------------------------//
	public class CommandAgent_ReadWorkOrderUsingTransNbr : Sage.AOF.Agent
	{
		#region Constructor, Activator

		/// <summary>
		/// The TYPE value that marks the parent as a work order in the incoming row.
		/// </summary>
		private const int TT_WORKORDER = 3;	// hardcoded because it isn't in the object model and no longer exists in a header file.

		/// <summary>
		/// Returns the parent work order for an invoice-relationship style row. When TYPE equals
		/// TT_WORKORDER it reads the WRKORDER row whose number is TRANSNBR. Otherwise it hands back
		/// an empty table with no columns. Either way the table is named "WRKORDER" and stored
		/// under "DataTable".
		/// </summary>
		protected override void OnActivate()
		{
			DataRow row;
			DataAccessor dataAccessor;
            DataTable resultSet;
            try
            {
                row = (DataRow)this.workingSet.GetValue("DataRow");
                dataAccessor = (DataAccessor)this.workingSet.GetValue("DataAccessor");
            }
            catch (Exception)
            {
                throw new ApplicationException("Error occurred while cleaning up batch records.");
            }

			string query = string.Empty;

			try
			{
				// Convert.ChangeType accepts TYPE stored as any numeric type and turns it into int
				// for the compare.
				int type = (int)Convert.ChangeType(row["TYPE"], typeof(int));
				if (type == TT_WORKORDER)
				{
					//
					// When the Invoice record references a Work Order as a parent, the FromID 
					// becomes the Work Order number.
					//
					query = "Select * from WRKORDER where WRKORDNBR = ";
					query += Convert.ToInt64(row["TRANSNBR"]).ToString();
					resultSet = dataAccessor.GetDataTable(query);
				}
				else
				{
					//
					// When the Invoice record references an INVOICE as a parent, the
					// move service will be able to use the Destination database's Invoice change handler.
					//
					resultSet = new DataTable();
				}

				resultSet.TableName = "WRKORDER";
				workingSet.SetValue("DataTable", resultSet);
			}
			catch (Exception e)
			{
				throw new ApplicationException(String.Format("Database error occurred while cleaning up batch records: {0}", e.Message));
			}
		}
		#endregion
	}

    //-------------------------//
    public class CommandProvider : Sage.Data.AOF.IDbCommands
    {
		//
		// Returns the selected SQL command based on the given name.
		//
        public string Command(string commandName)
        {
            string carefulString = string.Empty;
            // Maps a case-sensitive command name to SQL text. Bracketed tokens such as
            // [!Int32:@workOrder] are returned exactly as written, and nothing is substituted
            // here. TRANSACTION is quoted because it is an SQL reserved word.
            switch (commandName)
            {
                //
                // For Single Selects.
                //
                case "AllWorkOrders":
                    carefulString = "Select * from WRKORDER";
                    break;
                case "AllAssignments":
                    carefulString = "Select * from ASSIGNS";
                    break;
                case "AssignmentsForWorkOrderX":
                    carefulString = "Select * from ASSIGNS where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                case "AllAttachments":
                    carefulString = "Select * from ATTACH";
                    break;
                case "AttachmentsForNoteX":
                    carefulString = "Select * from ATTACH where NOTENBR = [!Int32:@NoteNbr]";
                    break;
                case "AllECards":
                    carefulString = "Select * from ECARD";
                    break;
                case "ECardsForAssignmentX":
                    carefulString = "Select * from ECARD where ASSIGNMENTNBR = [!Int32:@assignmentNbr]";
                    break;
                case "AllICLogs":
                    carefulString = "Select * from ICLOG";
                    break;
                case "ICLogsForPurchaseOrderX":
                    carefulString = "Select * from ICLOG where TYPE = 32 and TRANSNBR = [!Int32:@poNbr]";
                    break;
                case "ICLogsForWorkOrderX":
                    carefulString = "Select * from ICLOG where TYPE = 3 and TRANSNBR = [!Int32:@workOrder]";
                    break;
                case "AllICLogItems":
                    carefulString = "Select * from ICLOGITEM";
                    break;
                case "ICLogItemsForICLogX":
                    carefulString = "Select * from ICLOGITEM where ICXNBR = [!Int32:@icLog]";
                    break;
                case "AllInvoiceItems":
                    carefulString = "Select * from INVITEMS";
                    break;
                case "ItemsForInvoiceX":
                    carefulString = "Select * from INVITEMS where INVOICENBR = [!Int32:@invoiceNbr]";
                    break;
                case "AllInvoices":
                    carefulString = "Select * from INVOICE";
                    break;
                case "InvoiceX":
                    carefulString = "Select * from INVOICE where INVOICENBR = [!Int32:@invoiceNbr]";
                    break;
                case "AllInvoiceRelationships":
                    carefulString = "Select * from INVOICERELATIONSHIP";
                    break;
                case "InvoiceRelationshipsForInvoiceX":
                    carefulString = "Select * from INVOICERELATIONSHIP where INVOICENBR = [!Int32:@invoiceNbr]";
                    break;
                case "InvoiceRelationshipsForWorkOrderX":
                    carefulString = "Select * from INVOICERELATIONSHIP where TYPE = 3 and TRANSNBR = [!Int32:@workOrder]";
                    break;
                case "AllNotes":
                    carefulString = "Select * from NOTES";
                    break;
                case "NoteX":
                    carefulString = "Select * from NOTES where NOTENBR = [!Int32:@NoteNbr]";
                    break;
                case "NotesForAssignmentX":
                    carefulString = "Select * from NOTES where TYPE = 23 and TRANSNBR = [!Int32:@assignmentNbr]";
                    break;
                case "NotesForInvoiceXAndItems":
                    carefulString = "Select * from NOTES where (TYPE = 8 or TYPE = 15) and TRANSNBR = [!Int32:@invoiceNbr]";
                    break;
                case "NotesForPurchaseOrderXAndItems":
                    carefulString = "Select * from NOTES where (TYPE = 32 or TYPE = 34) and TRANSNBR = [!Int32:@poNbr]";
                    break;
                case "NotesForWorkOrderXAndItems":
                    carefulString = "Select * from NOTES where (TYPE = 3 or TYPE = 14) and TRANSNBR = [!Int32:@workOrder]";
                    break;
                case "AllPMHistory":
                    carefulString = "Select * from PMHISTORY";
                    break;
                case "PMHistoryForWorkOrderX":
                    carefulString = "Select * from PMHISTORY where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                case "AllPOItems":
                    carefulString = "Select * from POITEMS";
                    break;
                case "POItemsForWorkOrderX":
                    carefulString = "Select * from POITEMS where TYPE = 3 and TRANSNBR = [!Int32:@workOrder]";
                    break;
                case "POItemsForPurchaseOrderX":
                    carefulString = "Select * from POITEMS where PONBR = [!Int32:@poNbr]";
                    break;
                case "AllPurchaseOrders":
                    carefulString = "Select * from PURCHORD";
                    break;
                case "PurchaseOrderX":
                    carefulString = "Select * from PURCHORD where PONBR = [!Int32:@poNbr]";
                    break;
                case "AllPOInvoices":
                    carefulString = "Select * from POINV";
                    break;
                case "POInvoicesForPurchaseOrderX":
                    carefulString = "Select * from POINV where PONBR = [!Int32:@poNbr]";
                    break;
                case "AllPOReceipts":
                    carefulString = "Select * from PORCPT";
                    break;
                case "POReceiptsForPurchaseOrderX":
                    carefulString = "Select * from PORCPT where PONBR = [!Int32:@poNbr]";
                    break;
                case "AllPOShips":
                    carefulString = "Select * from POSHIP";
                    break;
                case "POShipForPurchaseOrderX":
                    carefulString = "Select * from POSHIP where PONBR = [!Int32:@poNbr]";
                    break;
                case "AllTransactions":
                    carefulString = "Select * from \"TRANSACTION\"";
                    break;
                case "TransactionsForInvoiceX":
                    carefulString = "Select * from \"TRANSACTION\" where INVOICENBR = [!Int32:@invoiceNbr]";
                    break;
                case "TransactionsForPurchaseOrderX":
                    carefulString = "Select * from \"TRANSACTION\" where PONBR = [!Int32:@poNbr]";
                    break;
                case "TransactionsForWorkOrderX":
                    // PONBR = 0 leaves out transactions that carry a purchase order number, even
                    // when they share the work order number.
                    carefulString = "Select * from \"TRANSACTION\" where WRKORDNBR = [!Int32:@workOrder] and PONBR = 0";
                    break;
                case "AllTimeEntries":
                    carefulString = "Select * from TIMEENTRY";
                    break;
                case "TimeEntriesForWorkOrderX":
                    carefulString = "Select * from TIMEENTRY where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                case "AllTimestamps":
                    carefulString = "Select * from TIMESTMP";
                    break;
                case "TimestampsForWorkOrderX":
                    carefulString = "Select * from TIMESTMP where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                case "AllWorkOrderCosts":
                    carefulString = "Select * from WOCOST";
                    break;
                case "CostsForWorkOrderX":
                    carefulString = "Select * from WOCOST where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                case "AllWorkOrderItems":
                    carefulString = "Select * from WOITEMS";
                    break;
                case "ItemsForWorkOrderX":
                    carefulString = "Select * from WOITEMS where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                case "AllWOItemStandardTasks":
                    carefulString = "Select * from WOITEMSSTDTASK";
                    break;
                case "StandardTasksForWOItemX":
                    carefulString = "Select * from WOITEMSSTDTASK where WRKORDNBR = [!Int32:@workOrder] and WRKORDITEM = [!Int32:@workOrderItem]";
                    break;
                case "AllWorkOrderStandardTasks":
                    carefulString = "Select * from WOSTDTASK";
                    break;
                case "StandardTasksForWorkOrderX":
                    carefulString = "Select * from WOSTDTASK where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                case "AllWorkOrderToDos":
                    carefulString = "Select * from WOTODO";
                    break;
                case "ToDosForWorkOrderX":
                    carefulString = "Select * from WOTODO where WRKORDNBR = [!Int32:@workOrder]";
                    break;
                //
                // Throw exception if command not recognized.
                //
                default:
					// Any name without a case above ends here, so adding a command needs a new
					// case.
					string message = String.Format("Command {0} is not recognized in the CommandProvider type", commandName);
                    throw new ArgumentException(message);
            }
            return carefulString;
        }
    }

	
	//-------------------------//
	public class WorkOrderDescription : Sage.AOF.Agent
	{
		/// <summary>
		/// Builds a short label for a work order row from its WRKORDNBR and adds it to the working
		/// set as "Description".
		/// </summary>
		protected override void OnActivate()
		{
			//
			// Workset Inputs
			//
			DataRow row = (DataRow)this.workingSet.GetValue("DataRow");

			//
			// Workset Outputs
			//
			string description = string.Format("[706I] {0}", row["WRKORDNBR"]);

			this.workingSet.AddValue("Description", description);
		}
	}


	//-------------------------//
	public class InvoiceDescription : Sage.AOF.Agent
	{
		/// <summary>
		/// Same pattern as WorkOrderDescription, using INVOICENBR.
		/// </summary>
		protected override void OnActivate()
		{
			//
			// Workset Inputs
			//
			DataRow row = (DataRow)this.workingSet.GetValue("DataRow");

			//
			// Workset Outputs
			//
			string description = string.Format("[707I] {0}", row["INVOICENBR"]);

			this.workingSet.AddValue("Description", description);
		}
	}


	//-------------------------//
	public class PurchaseOrderDescription : Sage.AOF.Agent
	{
		/// <summary>
		/// Same pattern as WorkOrderDescription, using PONBR.
		/// </summary>
		protected override void OnActivate()
		{
			//
			// Workset Inputs
			//
			DataRow row = (DataRow)this.workingSet.GetValue("DataRow");

			//
			// Workset Outputs
			//
			string description = string.Format("[750I] {0}", row["PONBR"]);

			this.workingSet.AddValue("Description", description);
		}
	}


	//-------------------------//
    public class TransactionDescription : Sage.AOF.Agent
	{
		/// <summary>
		/// Labels a transaction row by its ACCTDATE. The date is printed in the short format of the
		/// current culture.
		/// </summary>
		protected override void OnActivate()
		{
			//
			// Workset Inputs
			//
			DataRow row = (DataRow)this.workingSet.GetValue("DataRow");

			//
			// Workset Outputs
			//
			DateTime timeOccurred = Convert.ToDateTime(row["ACCTDATE"]);
			string description = string.Format("[763I] dated {0}", timeOccurred.ToShortDateString());

			this.workingSet.AddValue("Description", description);
		}
	}


	//-------------------------//
    public class TimeEntryDescription : Sage.AOF.Agent
	{
		/// <summary>
		/// Labels a time entry row by its WORKDATE. The date is printed in the short format of the
		/// current culture.
		/// </summary>
		protected override void OnActivate()
		{
			//
			// Workset Inputs
			//
			DataRow row = (DataRow)this.workingSet.GetValue("DataRow");

			//
			// Workset Outputs
			//
			DateTime timeOccurred = Convert.ToDateTime(row["WORKDATE"]);
			string description = string.Format("[761I] dated {0}", timeOccurred.ToShortDateString());

			this.workingSet.AddValue("Description", description);
		}
	}

    //-------------------------//
	public abstract class TableNoteIDUpdater
	{
		//
		// NOTE: This detail is specific to Service Management
		//
		public abstract string AllRowsQuery { get; }
		/// <summary>
		/// Must return a DataTable.Select filter that picks out exactly this row. The same string
		/// is also the key looked up in MovedItemQueries, so both must be built the same way.
		/// </summary>
		public abstract string GetRowQuery(DataRow row);
		//
		// NOTE: End Service Management-specific detail
		//

		public virtual string NoteIDColumnName 
		{ 
			// Column holding the note ID that gets rewritten. Subclasses can override it when
			// their table uses another name.
			get 
			{ 
				return "NOTENBR"; 
			} 
		}

		/// <summary>
		/// Row filters for the items that were moved. Callers fill it through this property, and
		/// SetMovedItemNoteIDs reads it and, through the default hook, clears it at the end.
		/// </summary>
		public HashSet<string> MovedItemQueries 
		{ 
			get 
			{ 
				return m_hsMovedItemQueries; 
			} 
		}

		public void ClearMovedItemQueries()
		{
			this.MovedItemQueries.Clear();
		}
		
		/// <summary>
		/// Virtual, so a subclass can widen or narrow which rows count as moved.
		/// </summary>
		public virtual bool IsRowQueryForMovedItem(string strQuery)
		{
			return this.MovedItemQueries.Contains(strQuery);
		}
		
		/// <summary>
		/// Runs only after a successful write-back. The default clears the set so that the next
		/// move starts empty. If an exception is thrown first, the set keeps its entries.
		/// </summary>
		public virtual void OnPostSetMovedItemNoteIDs()
		{
			this.ClearMovedItemQueries();
		}

        #region Service Management Specific Code
        /// <summary>
        /// Reads the whole table twice. The first copy is only walked, while the second is searched
        /// and edited, so changing values never disturbs the loop. Each moved item's filter must
        /// match exactly one row. A note ID of 0 means no note and is skipped. A new ID of -1 means
        /// no mapping was found and aborts the whole update.
        /// </summary>
        public void SetMovedItemNoteIDs(DataAccessor oDataAccessor)
		{
			DataTable tableWrite = oDataAccessor.GetDataTable(AllRowsQuery);
			DataTable tableRead = oDataAccessor.GetDataTable(AllRowsQuery);

			foreach (DataRow rowType in tableWrite.Rows)
			{
				string strQuery = GetRowQuery(rowType);
				
				if (this.IsRowQueryForMovedItem(strQuery))
				{
					DataRow[] rgDataRows = tableRead.Select(strQuery);
					// Zero matches or several matches both throw, because either case would make
					// it unclear which row should get the new note ID.
					if (rgDataRows.GetLength(0) != 1)
					{
						string exceptionMByProgrammer = string.Format("Could not access row with '{0}' to attempt to update note ID.", strQuery);
						throw new ApplicationException(exceptionMByProgrammer);
					}
					
					DataRow rowRead = rgDataRows[0];
                    

					// Convert.ChangeType turns whatever numeric type the column holds into int, so
					// it can be compared with 0 and passed to the lookup.
					int lOriginalNoteID = (int)Convert.ChangeType(rowRead[this.NoteIDColumnName], typeof(int));
					if (lOriginalNoteID != 0)
					{
						int lNewNoteID = Transform_Note.GetNewNoteID(lOriginalNoteID);
						if (lNewNoteID == -1)
						{
							string exceptionMByProgrammer = string.Format("SetAttachmentParentNoteIDs():  Could not determine new note ID for note with ID {0} prior to moving.", lOriginalNoteID);
							throw new ApplicationException(exceptionMByProgrammer);
						}

						rowRead[this.NoteIDColumnName] = lNewNoteID;
					}
				}
			}

			// Writes all edited note IDs back in one update, using the same query that loaded the
			// rows.
			oDataAccessor.UpdateFromDataTable(this.AllRowsQuery, tableRead);

			this.OnPostSetMovedItemNoteIDs();
        }
        #endregion

		/// <summary>
		/// Starts empty for each updater instance and is emptied again by ClearMovedItemQueries.
		/// </summary>
		private HashSet<string> m_hsMovedItemQueries = new HashSet<string>();
    }
}
#endregion
