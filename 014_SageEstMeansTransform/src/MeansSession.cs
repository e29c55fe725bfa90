/*
 * Holds the state that one run works with: the database password given at construction, a database
 * accessor, the business objects and a stop flag. OpenDatabase passes the stored password to the
 * accessor. Clear closes the database, empties the business objects and then calls OnClear so
 * subclasses can reset their own state, while Dispose only closes the database.
 */
using Sage.EstDataAccessor;
using Sage.EstMeansTransform.Shared;
using System;

namespace Sage.EstMeansTransform
{
    public class MeansSession : IDisposable
    {
        public MeansSession(string databasePassword)
        {
            m_databasePassword = databasePassword;
        }

        #region Public members

        /// <summary>
        /// Returns the accessor's result; the password is the one given to the constructor.
        /// </summary>
        public bool OpenDatabase(string fullPathToDatabase, bool isReadOnly)
        {
            return DbAccessor.Open(fullPathToDatabase, isReadOnly, m_databasePassword);
        }

        public void CloseDatabase()
        {
            if (DbAccessor != null)
            {
                DbAccessor.Close();
            }
        }

        #region Properties members

        public StopProcessObj StopProcess
        {
            get
            {
                return m_stopProcessObj;
            }
        }

        public EstimatingDbAccessor DbAccessor
        {
            get
            {
                return m_dbAccessor;
            }
        }

        public MeansBusinessObjs BusinessObjs
        {
            get
            {
                return m_meansBusinessObjs;
            }
        }

        #endregion properties

        #endregion Public members

        #region Private/Protected members

        public void Clear()
        {
            CloseDatabase();
            m_meansBusinessObjs.Clear();
            OnClear();
        }

        protected virtual void OnClear()
        {
        }

        /// <summary>
        /// Asks the session's StopProcessObj, so a stop requested through the StopProcess property
        /// is seen here.
        /// </summary>
        public bool ShouldStop()
        {
            return StopProcess.TestStop();
        }

        #region IDisposable Members

        /// <summary>
        /// The m_disposed flag makes a second Dispose do nothing. Clear does not set it, so a
        /// session that has been cleared can still be disposed.
        /// </summary>
        public void Dispose()
        {
            // If we've already been disposed, don't let this happen again
            if (!m_disposed)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        private void Dispose(bool disposing)
        {
            // if we're disposing our referenced resources,
            if (disposing)
            {
                CloseDatabase();
            }
            m_disposed = true;
        }

        StopProcessObj m_stopProcessObj = new StopProcessObj();
        EstimatingDbAccessor m_dbAccessor = new EstimatingDbAccessor();
        MeansBusinessObjs m_meansBusinessObjs = new MeansBusinessObjs();
        string m_databasePassword;
        bool m_disposed = false;

        #endregion

        #endregion Private/Protected members
    }
}
