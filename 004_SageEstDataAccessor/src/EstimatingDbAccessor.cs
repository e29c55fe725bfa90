/*
 * Opens one estimating database file through a DataAccessor and moves rows between it and strongly
 * typed DataTables that implement IPervasiveRecord. Callers open the file first, then fill, update
 * or clear tables, either directly or through the group accessors. Those accessors all call back
 * into BuildFillTable on this object, so they share its single open file. Open and Close keep
 * m_dataAccessor and m_isAccessorValid in step: both are set together on success and reset
 * together on every close. Dispose closes the file, while the finalizer only marks the object
 * disposed.
 */
using System;
using System.Data;

using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Summary description for EstimatingDbAccessor.
	/// </summary>
	public class EstimatingDbAccessor : IDisposable
	{
		/// <summary>
		/// DataAccessor that owns the database objects.
		/// </summary>
		private DataAccessor	m_dataAccessor = null;

		/// <summary>
		/// Table accessors
		/// </summary>
		private PeiDbAccessor		m_peiDbAccessor = null;
		private PesDbAccessor		m_pesDbAccessor = null;
		private PwaDbAccessor		m_pwaDbAccessor = null;
		private PwcDbAccessor		m_pwcDbAccessor = null;
		private PwrDbAccessor		m_pwrDbAccessor = null;
		private PeeDbAccessor		m_peeDbAccessor = null;
		private BosDbAccessor		m_bosDbAccessor = null;
		private BowDbAccessor		m_bowDbAccessor = null;
		private MimDbAccessor		m_mimDbAccessor = null;
		private OptionsDbAccessor	m_optionsDbAccessor = null;
		private ABDbAccessor		m_abDbAccessor = null;
		private CTLDbAccessor		m_ctlDbAccessor = null;
		private QXMDbAccessor		m_qxmDbAccessor = null;
		private QYMDbAccessor		m_qymDbAccessor = null;

		/// <summary>
		/// Flag that indicates if the DataAccessor object is valid.
		/// </summary>
		private bool m_isAccessorValid = false;

		#region Constructors

		public EstimatingDbAccessor()
		{
			// Keep the constructor empty
		}
		#endregion

		#region Desctructor
		/// <summary>
		/// Runs only when Dispose was never called, since Dispose suppresses finalization; passing
		/// false skips Close, so this only sets m_disposed.
		/// </summary>
		~EstimatingDbAccessor()
		{
			Dispose(false);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the core data accessor of this object.  Null if the accessor is not initialized.
		/// </summary>
		public	DataAccessor CoreAccessor
		{
			get
			{
				// Null before the first successful Open and again after any Close, so callers must
				// check it or IsAccessorValid before use.
				return m_dataAccessor;
			}
		}

		/// <summary>
		/// Returns true if the DataAccessor object is valid and can be used.
		/// </summary>
		public bool IsAccessorValid
		{
			get
			{
				// True only between a successful Open and the next Close; a failed Open leaves it
				// false.
				return m_isAccessorValid;
			}
		}
		#endregion

		#region Manipulations

		/// <summary>
		/// Open the file where the DataAccessor object will point to.
		///			Once Open() is called successfully, no more call to Open() is
		///			permitted.  The accessor must be closed first.
		/// </summary>
		/// <param name="fullPath"></param>
		/// <returns>Returns true, if file is successfully opened. </returns>
		public bool Open(string fullPath)
		{
			// Opens in ReadWrite mode with no password; otherwise follows the same rules as the
			// three-argument overload.
			return Open(fullPath, false);
		}

		/// <summary>
		/// Open the file with read-only mode.
		/// </summary>
		/// <param name="fullPath">The full path and file name.</param>
		/// <param name="isReadOnly">'True' to open the file as read only.</param>
		/// <returns>Success flag.</returns>
		public bool Open(string fullPath, bool isReadOnly)
		{
			// Passes a null password on.
			return Open(fullPath, isReadOnly, null);
		}

		/// <summary>
		/// Open the file with a viven password and read-only mode.
		/// </summary>
		/// <param name="fullPath">The full path and file name.</param>
		/// <param name="isReadOnly">'True' to open the file as read only.</param>
		/// <param name="password">The password to use.</param>
		/// <returns>Success flag.</returns>
		public bool Open(string fullPath, bool isReadOnly, string password)
		{
			// A null or empty path throws before anything is closed, so a file that is already
			// open stays open.
			if (String.IsNullOrEmpty(fullPath))
			{
				throw new ArgumentException("Invalid source database file/folder.");
			}

			// Reopening is allowed because a valid accessor is closed first, so the object never
			// holds two files. Example: Open(a) then Open(b) disposes the DataAccessor for a
			// before the one for b is created.
			if (IsAccessorValid)
			{
				Close();
			}

			// Driver TsioExceptions are rethrown to the caller, and any other failure is swallowed
			// and reported as false. In both cases the finally block still sees the flag as false
			// and calls Close(true), which resets both fields before the exception leaves or the
			// method returns.
			try
			{
				// isReadOnly picks ReadOnly, otherwise ReadWrite. The valid flag is set only
				// after the constructor returns, so any throw leaves it false.
				m_dataAccessor = new DataAccessor(fullPath,
				                                  isReadOnly ? TsioOpenMode.ReadOnly : TsioOpenMode.ReadWrite,
				                                  password);
				m_isAccessorValid = true;
			}
			catch (TsioException ctlibException)
			{
				// Propagate ctlibException exceptions because we
				// have to log every instance
				throw ctlibException;
			}
			catch (Exception)
			{
				// Don't care... we have to return false anyway
			}
			finally
			{
				// Close the file if the initialization was not successful
				if (!m_isAccessorValid)
				{
					// Force it to really close in case something funky happend
					// during the open... yet the core accessor still was able
					// to connect
					Close(true);
				}
			}

			// True here means m_dataAccessor holds the DataAccessor created for fullPath.
			return m_isAccessorValid;
		}

		/// <summary>
		/// Close the file where the DataAccessor object was pointing to.
		/// Don't close if the the accessor is not valid.
		/// </summary>
		public void Close()
		{
			// Non-forced close: it disposes only when the accessor is valid, yet it always clears
			// both fields.
			Close(false);
		}

		/// <summary>
		/// Close the file where the DataAccessor object was pointing to.
		/// Force it to close even though if the accessor is not valid.
		/// </summary>
		/// <param name="force"></param>
		public void Close(bool force)
		{
			// force lets Open clean up after a half-finished open even though the valid flag was
			// never set. Exceptions from Dispose are ignored, so the fields below are always
			// reset.
			if ((m_dataAccessor != null && IsAccessorValid) || force)
			{
				try
				{
					m_dataAccessor.Dispose();
				}
				catch (Exception)
				{
					// Don't care.  We want to close it anyway.
				}
			}

			// Reset whichever branch ran above, so Close can be called twice or on a never-opened
			// object.
			m_dataAccessor	 = null;
			m_isAccessorValid = false;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Match the table and the database table and fill in the 
		/// given data table.
		/// </summary>
		/// <param name="stronglyTypeDataTable"></param>
		/// <returns></returns>
		internal bool BuildFillTable(DataTable stronglyTypeDataTable, bool shouldFillTable)
		{
			// Without an open file this returns false even when no fill is requested, so every
			// Build method in the group accessors returns null on a closed object.
			if (m_dataAccessor == null)
			{
				return false;
			}

			if (stronglyTypeDataTable == null)
			{
				return false;
			}

			// With shouldFillTable false the caller gets the table untouched: schema only, no
			// rows, and no database read.
			if (shouldFillTable == false)
			{
				return true;
			}

			// Existing rows are dropped before the type check, so a table that is not an
			// IPervasiveRecord ends up empty and the call returns false.
			stronglyTypeDataTable.Rows.Clear();

			IPervasiveRecord pervasiveRecord = stronglyTypeDataTable as IPervasiveRecord;
			if (pervasiveRecord == null)
			{
				return false;
			}

			// The driver reads the physical table into a separate DataTable. A null result counts
			// as failure, with the target left empty.
			DataTable filledDataTable = m_dataAccessor.FillDataTable(pervasiveRecord);
			if (filledDataTable == null)
			{
				return false;
			}

			try
			{
				// BeginLoadData turns off notifications, index upkeep and constraint checks while
				// rows are copied. EndLoadData turns them back on and checks constraints, which is
				// where a ConstraintException such as a duplicate key surfaces.
				stronglyTypeDataTable.BeginLoadData();

				foreach(DataRow dataRow in filledDataTable.Rows)
				{
					// ImportRow copies each row, with its values and row state, into the typed
					// table.
					stronglyTypeDataTable.ImportRow(dataRow);
				}

				stronglyTypeDataTable.EndLoadData();

				// We did not modify it... so just accept all changes
				stronglyTypeDataTable.AcceptChanges();

				// AcceptChanges above marks every imported row Unchanged, so only edits made after
				// this fill show up as changes.
				return true;
			}
			catch (ConstraintException)
			{
				// Any load failure returns false; rows imported before the failure are not removed
				// by this method.
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Fill the table based on the schema of the physical table in the PSQL database.
		/// </summary>
		/// <param name="table">DataTable object to be filled.</param>
		/// <returns>Success flag.</returns>
		public bool Fill(DataTable table)
		{
			// Always asks for rows, so the table is cleared and reloaded from the file on each
			// call.
			return BuildFillTable(table, true);
		}

		/// <summary>
		/// Update a table in the PVDataEx accessor.
		/// </summary>
		/// <param name="table">The table to update.</param>
		/// <returns>Success flag.</returns>
		public bool Update(DataTable table)
		{
			if (table == null)
			{
				return false;
			}

			// The table itself must implement IPervasiveRecord, since it serves both as the record
			// description and as the row source for the driver.
			IPervasiveRecord pervasiveRecord = table as IPervasiveRecord;
			if (pervasiveRecord == null)
			{
				return false;
			}

			// Only TsioException and ConstraintException become false; any other exception from
			// the driver reaches the caller.
			try
			{
				m_dataAccessor.UpdateFromDataTable(pervasiveRecord, table);
				return true;
			}
			catch (TsioException)
			{
				// this shouldn't happen, because we need to invalidate the record if this is the case
				// i.e. Duplicate primary or unique key verification.  Return false if it does happen
				return false;
			}
			catch (ConstraintException)
			{
				return false;
			}
		}

		/// <summary>
		/// Delete all rows from a given table.
		/// </summary>
		/// <param name="table">The table to delete from.</param>
		/// <returns>Success flag.</returns>
		public bool DeleteAllRows(DataTable table)
		{
			if (table == null)
			{
				return false;
			}

			IPervasiveRecord pervasiveRecord = table as IPervasiveRecord;
			if (pervasiveRecord == null)
			{
				return false;
			}

			// The result comes straight from the driver's DeleteAll, and its exceptions are not
			// caught here.
			return m_dataAccessor.DeleteAll(pervasiveRecord);
		}
		#endregion

		#region Specific DB access methods

		/// <summary>
		/// Each group accessor is created on first read and then cached for the life of this
		/// object. Close and Open do not reset these fields. The accessors hold this object rather
		/// than a file, so after a reopen they read from whichever file is open now.
		/// </summary>
		public PeiDbAccessor PeiDbAccessor
		{
			get
			{
				if (m_peiDbAccessor == null)
				{
					m_peiDbAccessor = new PeiDbAccessor(this);
				}
				return m_peiDbAccessor;
			}
		}

		public PesDbAccessor PesDbAccessor
		{
			get
			{
				if (m_pesDbAccessor == null)
				{
					m_pesDbAccessor = new PesDbAccessor(this);
				}
				return m_pesDbAccessor;
			}
		}
		
		public PwaDbAccessor PwaDbAccessor
		{
			get
			{
				if (m_pwaDbAccessor == null)
				{
					m_pwaDbAccessor = new PwaDbAccessor(this);
				}
				return m_pwaDbAccessor;
			}
		}
		
		public PwcDbAccessor PwcDbAccessor
		{
			get
			{
				if (m_pwcDbAccessor == null)
				{
					m_pwcDbAccessor = new PwcDbAccessor(this);
				}
				return m_pwcDbAccessor;
			}
		}
		
		public PwrDbAccessor PwrDbAccessor
		{
			get
			{
				if (m_pwrDbAccessor == null)
				{
					m_pwrDbAccessor = new PwrDbAccessor(this);
				}
				return m_pwrDbAccessor;
			}
		}
		
		public PeeDbAccessor PeeDbAccessor
		{
			get
			{
				if (m_peeDbAccessor == null)
				{
					m_peeDbAccessor = new PeeDbAccessor(this);
				}
				return m_peeDbAccessor;
			}
		}
		
		public BosDbAccessor BosDbAccessor
		{
			get
			{
				if (m_bosDbAccessor == null)
				{
					m_bosDbAccessor = new BosDbAccessor(this);
				}
				return m_bosDbAccessor;
			}
		}
		
		public BowDbAccessor BowDbAccessor
		{
			get
			{
				if (m_bowDbAccessor == null)
				{
					m_bowDbAccessor = new BowDbAccessor(this);
				}
				return m_bowDbAccessor;
			}
		}
		
		public MimDbAccessor MimDbAccessor
		{
			get
			{
				if (m_mimDbAccessor == null)
				{
					m_mimDbAccessor = new MimDbAccessor(this);
				}
				return m_mimDbAccessor;
			}
		}
		
		public OptionsDbAccessor OptionsDbAccessor
		{
			get
			{
				if (m_optionsDbAccessor == null)
				{
					m_optionsDbAccessor = new OptionsDbAccessor(this);
				}
				return m_optionsDbAccessor;
			}
		}
		
		public ABDbAccessor ABDbAccessor
		{
			get
			{
				if (m_abDbAccessor == null)
				{
					m_abDbAccessor = new ABDbAccessor(this);
				}
				return m_abDbAccessor;
			}
		}
		
		public CTLDbAccessor CTLDbAccessor
		{
			get
			{
				if (m_ctlDbAccessor == null)
				{
					m_ctlDbAccessor = new CTLDbAccessor(this);
				}
				return m_ctlDbAccessor;
			}
		}
		
		public QXMDbAccessor QXMDbAccessor
		{
			get
			{
				if (m_qxmDbAccessor == null)
				{
					m_qxmDbAccessor = new QXMDbAccessor(this);
				}
				return m_qxmDbAccessor;
			}
		}
		
		/// <summary>
		/// Unlike the other constructors, the QYMDbAccessor constructor runs an assembly check
		/// first. If that check throws, m_qymDbAccessor stays null and the next read tries again.
		/// </summary>
		public QYMDbAccessor QYMDbAccessor
		{
			get
			{
				if (m_qymDbAccessor == null)
				{
					m_qymDbAccessor = new QYMDbAccessor(this);
				}
				return m_qymDbAccessor;
			}
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Set once by Dispose(bool); it makes a second Dispose call do nothing.
		/// </summary>
		private bool m_disposed = false;

		#region Destructor
		/// <summary>
		/// Closes the file, then stops the finalizer from running.
		/// </summary>
		public void  Dispose()
		{
			if (!m_disposed)
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// disposing is true only when called from Dispose; from the finalizer it is false and
		/// Close is skipped.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				Close();
			}
			m_disposed = true;	// No need to dispose again.
		}
		#endregion

		#endregion //IDisposable Members

	} // class EstimatingDbAccessor
}
