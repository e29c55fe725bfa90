/*
 * Declares the ODBC driver manager and installer functions. Under the ODBC standard, data sources
 * are listed in this order: allocate an environment handle with SQLAllocHandle, set its version
 * attribute to ODBC 3 with SQLSetEnvAttr, call SQLDataSources with FirstUser and then Next until
 * it returns SQL_NO_DATA, and free the handle with SQLFreeHandle. SQLConfigDataSource adds a data
 * source, and when it returns false, SQLInstallerError reads the reasons.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Sage.PInvoke
{
    /// <summary>
    /// Return codes of the ODBC functions (SQLRETURN).
    /// </summary>
    public enum SqlReturnCode : short
    {
        SQL_SUCCESS = 0,
        SQL_SUCCESS_WITH_INFO = 1,
        /// <summary>
        /// Returned by SQLDataSources once no data source is left to list, which ends the Next
        /// loop.
        /// </summary>
        SQL_NO_DATA = 100
    }

    /// <summary>
    /// Kinds of ODBC handle.
    /// </summary>
    public enum SqlHandleType : short
    {
        SQL_HANDLE_ENV = 1
    }

    /// <summary>
    /// Which data source SQLDataSources returns.
    /// </summary>
    public enum SqlDSNFetch : ushort
    {
        Next = 1,
        /// <summary>
        /// Starts the list at the first user data source, so system data sources are not listed.
        /// </summary>
        FirstUser = 31
    }

    /// <summary>
    /// Requests of SQLConfigDataSource.
    /// </summary>
    public enum RequestFlags : ushort
    {
        ODBC_ADD_DSN = 1
    }

    /// <summary>
    /// Declarations of the ODBC driver manager (odbc32.dll).
    /// </summary>
    public static class Odbc32
    {
        /// <summary>
        /// Passed as the IntPtr value of SQLSetEnvAttr itself (new IntPtr(3)), not as a pointer to
        /// it, as ODBC does for integer attributes.
        /// </summary>
        public const int SQL_OV_ODBC3 = 3;

        public enum EnvAttribute
        {
            SQL_ATTR_ODBC_VERSION = 200
        }

        [DllImport("odbc32.dll")]
        public static extern SqlReturnCode SQLAllocHandle(SqlHandleType handleType, long inputHandle, out IntPtr outputHandle);

        [DllImport("odbc32.dll")]
        public static extern SqlReturnCode SQLSetEnvAttr(IntPtr environmentHandle, EnvAttribute attribute, IntPtr value, int stringLength);

        /// <summary>
        /// The buffer lengths are the capacities of the StringBuilders, and the ref lengths come
        /// back holding the lengths of the texts returned.
        /// </summary>
        [DllImport("odbc32.dll", CharSet = CharSet.Ansi)]
        public static extern SqlReturnCode SQLDataSources(IntPtr environmentHandle, SqlDSNFetch direction,
            StringBuilder serverName, short bufferLength1, ref short nameLength1,
            StringBuilder description, short bufferLength2, ref short nameLength2);

        [DllImport("odbc32.dll")]
        public static extern SqlReturnCode SQLFreeHandle(SqlHandleType handleType, IntPtr handle);
    }

    /// <summary>
    /// Declarations of the ODBC installer (odbccp32.dll).
    /// </summary>
    public static class ODBCCP32
    {
        [DllImport("odbccp32.dll", CharSet = CharSet.Ansi)]
        public static extern bool SQLConfigDataSource(IntPtr parentWindow, RequestFlags request, string driver, string attributes);

        [DllImport("odbccp32.dll", CharSet = CharSet.Ansi)]
        public static extern short SQLInstallerError(short errorIndex, out int errorCode, StringBuilder errorMessage, short bufferLength, out short messageLength);
    }
}
