/*
 * Status codes for the MDF file functions: NoError is the zero default, and each other member
 * names one failure case.
 */
namespace Sage.DataMgmtSqlServer.DataFile
{
    /// <summary>
    /// Status of the MDF File Functions
    /// </summary>
    public enum MdfFileFunctStatus
    {
        /// <summary>
        /// No errors occurred...
        /// </summary>
        NoError,

        /// <summary>
        /// The dbcc command is not in recognized state..
        /// </summary>
        InvalidDbccFunction,

        /// <summary>
        /// These file and SQL failure codes have no descriptions.
        /// </summary>
        FileNotFound,
        FileReadOnly,
        FileAccessException,
        SqlError
    }
}
