/*
 * Lists the outcomes an MDF attach path test can report. TestSuccessful comes first and is the
 * zero default; every other member names a reason the path was rejected, from a null or missing
 * path, through volume, drive and permission problems, to disallowed locations such as a root,
 * Windows or Program Files folder.
 */
namespace Sage.DataMgmtSqlServer.DataFile
{
    /// <summary>
    /// Result types for the test of the MDF attach path
    /// </summary>
    public enum MdfAttachPathTestResult
    {
        /// <summary>
        /// No errors...
        /// </summary>
        TestSuccessful,
        
        /// <summary>
        /// The path was null
        /// </summary>
        Null,
        
        /// <summary>
        /// The specified file doesn't exist.
        /// </summary>
        DoesNotExist,

        /// <summary>
        /// Failed to test MDF because map_subst check failure
        /// </summary>
        FailedMapSubstTest,

        /// <summary>
        /// The path is on a compress volume and therefore not valid...
        /// </summary>
        Compressed,
        
        /// <summary>
        /// The drive is a logical or BIOS mirrored...and doesn't qualify...
        /// </summary>
        LogicalDisk,
        
        /// <summary>
        /// Filesystem permissions on a file or folder arent' correct.
        /// </summary>
        FolderPermissions,
        
        /// <summary>
        /// Rejection reason with no description; only its name states the condition it reports.
        /// </summary>
        PotentialVirtualization,
        
        /// <summary>
        /// Invalid root to try and place an MDF.
        /// </summary>
        Root,
        
        /// <summary>
        /// Invalid windows directory.
        /// </summary>
        Windows,
        
        /// <summary>
        /// Program files is also and invalid name to try and place an MDF under. 
        /// </summary>
        ProgramFiles
    }
}
