namespace Sage.DataMgmtSqlServer.Registry
{
    /// <summary>
    ///   SQL Server instance attribute enumeration.
    /// </summary>
    public enum InstanceAttribute
    {
        /// <summary>
        ///   Backup Directory.
        /// </summary>
        BackupDirectory,
        
        /// <summary>
        ///   Collation attribute. 
        /// </summary>
        Collation,

        /// <summary>
        ///   Edition attribute. 
        /// </summary>
        Edition,

        /// <summary>
        ///   A comma-delimited list of features installed on the instance.
        /// </summary>
        FeatureList,
        
        /// <summary>
        ///   The attribute determine whether it is the first time SQL Server of the instance runs.
        /// </summary>
        FirstStart,
        
        /// <summary>
        ///   Product language. 
        /// </summary>
        Language,
        
        /// <summary>
        ///   Authentication mode of the instance.
        /// </summary>
        LoginMode,
        
        /// <summary>
        ///   Patch level attribute. 
        /// </summary>
        PatchLevel,
        
        /// <summary>
        ///   Contains the GUID that uniquely identifies an application to Windows Installer.
        /// </summary>
        ProductCode,
        
        /// <summary>
        ///   Path to the bin folder for this Microsoft SQL Server instance.
        /// </summary>
        SqlBinRoot,
        
        /// <summary>
        ///   Default data path.
        /// </summary>
        SqlDefaultDataPath,
        
        /// <summary>
        ///   Installation directory of the Microsoft SQL Server instance.
        /// </summary>
        SqlPath,

        /// <summary>
        ///   Directory of the instance.
        /// </summary>
        SqlProgramDir,

        /// <summary>
        ///   Version attribute of an instance. 
        /// </summary>
        Version
    }
}
