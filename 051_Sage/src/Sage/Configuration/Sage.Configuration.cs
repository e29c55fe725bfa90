/*
 * Declares the COM-visible contracts through which other components look up folders, files and
 * settings for the accounting and estimating applications and for SQL Server, along with the enums
 * those lookups take as keys. IPaths is the entry point and exposes IAccountingPaths and
 * IEstimatingPaths as properties beside its own folder members. The four path interfaces begin
 * with Refresh, and most of their folder properties have a matching Item method that takes an item
 * name.
 */
namespace Sage.Configuration
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members take implicit values 0 through 4 in declaration order, and ComVisible exports those
    /// numbers to COM, so inserting or reordering members changes what existing COM clients pass.
    /// </summary>
    [ComVisible(true)]
    public enum ApplicationCategory
    {
        None,
        Viewer,
        Basic,
        Standard,
        Extended
    }

    [ComVisible(true)]
    public enum EstimatingDataRegistryKey
    {
        AddressBook,
        AssemblyGuide,
        BoWin,
        DatabaseSerialization,
        DBE,
        Metricon,
        MiWin,
        OnCenter,
        OptionsFileEditor,
        PdWin,
        PeWin,
        PtWin,
        ReportManager,
        Traser,
        TSV,
        MiCOM,
        PeCOM,
        UnitTest,
        AddressBookWizard,
        /// <summary>
        /// 0x13 is 19, one past AddressBookWizard at 18. Adding a member anywhere above would push
        /// AddressBookWizard onto 19 and give two names the same value.
        /// </summary>
        UserGeneral = 0x13,
        /// <summary>
        /// AppGeneral is 50 and TraserGeneral 0x33 is 51, so 20 through 49 stay unused after
        /// UserGeneral.
        /// </summary>
        AppGeneral = 50,
        TraserGeneral = 0x33
    }

    [ComVisible(true)]
    public enum EstimatingSpecialFolder
    {
        ApplicationData,
        CommonApplicationData,
        CurrentUser,
        AllUsers,
        ReportStyles
    }

    /// <summary>
    /// InterfaceIsIUnknown exposes no IDispatch, so COM clients reach members only through the
    /// vtable, whose slots follow declaration order. New members belong at the end, and the GUID
    /// must stay fixed.
    /// </summary>
    [Guid("91335D0A-2F12-4390-8494-F5A39B3310B7"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), AutomationProxy(true)]
    public interface IAccountingPaths
    {
        void Refresh();

        SystemModeEnum SystemMode { get; }

        string SystemFolder { get; }

        string SystemFolderItem(string item);

        string EnterpriseSystemFolder { get; }

        string EnterpriseSystemFolderItem(string item);

        string WorkstationSystemFolder { get; }

        string WorkstationSystemFolderItem(string item);

        string WorkstationFolder { get; }

        string WorkstationFolderItem(string item);

        string ApplicationDataFolder { get; }

        string ApplicationDataFolderItem(string item);

        string LocalApplicationDataFolder { get; }

        string LocalApplicationDataFolderItem(string item);

        string WorkstationAllUsersFolder { get; }

        string WorkstationAllUsersFolderItem(string item);

        string DataFolder { get; }

        string DataFolderItem(string item);

        string ScreenFolder { get; }

        string ScreenFolderItem(string item);

        string FormulaFolder { get; }

        string FormulaFolderItem(string item);

        string DictionaryFolder { get; }

        string DictionaryFolderItem(string item);

        string TreeFolder { get; }

        string TreeFolderItem(string item);

        string InstallFolder { get; }

        string InstallFolderItem(string item);

        string MiscellaneousFolder { get; }

        string MiscellaneousFolderItem(string item);

        string InquiriesFolder { get; }

        string InquiriesFolderItem(string item);

        string ReportsFolder { get; }

        string ReportsFolderItem(string item);

        string DefaultDataFolder { get; }

        string DefaultDataFolderItem(string item);

        string SecurityFolder { get; }

        string SecurityFolderItem(string item);

        string GlobalFolder { get; }

        string GlobalFolderItem(string item);

        string DocumentsFolder { get; }

        string DocumentsFolderItem(string item);

        /// <summary>
        /// SampleDataFolder and AccountingServerName have no Item counterpart, unlike the folder
        /// properties above them.
        /// </summary>
        string SampleDataFolder { get; }

        string AccountingServerName { get; }
    }

    /// <summary>
    /// Dual, so script clients can call through IDispatch as well as the vtable. COM has no
    /// overloading, so each overload carries its own DispId, and type library export gives the
    /// later overloads suffixed names.
    /// </summary>
    [Guid("D49F283D-5795-46f7-A4DC-A9A6F38B7A9E"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), AutomationProxy(true)]
    public interface IEstimatingDataRegistry
    {
        [DispId(1)]
        DataScope GetDataScope(EstimatingDataRegistryKey keyValue);
        [DispId(2)]
        string GetLocation(EstimatingDataRegistryKey keyValue);
        /// <summary>
        /// Each overload that takes a profile sits on the DispId right after its profile-less form,
        /// so 3, 6, 8 and 10 are the profile variants.
        /// </summary>
        [DispId(3)]
        string GetLocation(EstimatingDataRegistryKey keyValue, UserProfile? profile);
        [DispId(4)]
        string GetKeyValueSetName(EstimatingDataRegistryKey keyValue);
        [DispId(5)]
        IKeyedValues GetKeyedValues(EstimatingDataRegistryKey keyValue);
        [DispId(6)]
        IKeyedValues GetKeyedValues(EstimatingDataRegistryKey keyValue, UserProfile? profile);
        [DispId(7)]
        bool Reset(EstimatingDataRegistryKey keyValue);
        [DispId(8)]
        bool Reset(EstimatingDataRegistryKey keyValue, UserProfile? profile);
        [DispId(9)]
        bool Test(EstimatingDataRegistryKey keyValue);
        [DispId(10)]
        bool Test(EstimatingDataRegistryKey keyValue, UserProfile? profile);
    }

    /// <summary>
    /// Also IUnknown-only: the DispIds are listed, but without IDispatch clients bind by vtable
    /// position, so member order is what has to be kept.
    /// </summary>
    [Guid("422ABF19-00EE-424e-91DF-71F1093AD8CA"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), AutomationProxy(true)]
    public interface IEstimatingPaths
    {
        [DispId(1)]
        void Refresh();

        [DispId(2)]
        string ApplicationFolder { get; }

        [DispId(3)]
        string ApplicationFolderItem(string item);

        [DispId(4)]
        string DictionariesFolder { get; }

        [DispId(5)]
        string DictionariesFolderItem(string item);

        [DispId(6)]
        string InstallationFolder { get; }

        [DispId(7)]
        string InstallationFolderItem(string item);

        [DispId(8)]
        string ExplorerDataBase { get; }

        [DispId(9)]
        string ExplorerDataBaseItem(string item);

        [DispId(10)]
        string DocumentsFolder { get; }

        [DispId(11)]
        string DocumentsFolderItem(string item);

        [DispId(12)]
        string LogfileFolder { get; }

        [DispId(13)]
        string LogfileFolderItem(string item);

        [DispId(14)]
        string JCIntegrationFolder { get; }

        [DispId(15)]
        string JCIntegrationFolderItem(string item);

        [DispId(0x10)]
        string ExportsFolder { get; set; }

        [DispId(0x11)]
        string ExportsFolderItem(string item);

        [DispId(0x12)]
        string DefaultDataFolder { get; }

        [DispId(0x13)]
        string DefaultDataFolderItem(string item);

        [DispId(20)]
        string GetFolderPath(EstimatingSpecialFolder folder);

        [DispId(0x15)]
        string GetFolderPathItem(EstimatingSpecialFolder folder, string item);

        [DispId(0x16)]
        string GetFolderPathByApp(EstimatingSpecialFolder folder, EstimatingDataRegistryKey keyValue);

        [DispId(0x17)]
        string GetFolderPathByAppItem(EstimatingSpecialFolder folder, EstimatingDataRegistryKey keyValue, string item);

        /// <summary>
        /// User data paths are addressed by two keys together, the application key and the
        /// UserDataPath kind. SetUserDataPath writes a full path under the same pair and returns a
        /// bool.
        /// </summary>
        [DispId(0x18)]
        string GetUserDataPath(EstimatingDataRegistryKey keyValue, UserDataPath userDataPath);

        [DispId(0x19)]
        string GetUserDataPathItem(EstimatingDataRegistryKey keyValue, UserDataPath userDataPath, string item);

        [DispId(0x1a)]
        bool SetUserDataPath(EstimatingDataRegistryKey keyValue, UserDataPath userDataPath, string fullPath);

        [DispId(0x1b)]
        string GetOptionsDictionaryFile(EstimatingDataRegistryKey keyValue);

        [DispId(0x1c)]
        string GetOptionsFile(EstimatingDataRegistryKey keyValue);

        /// <summary>
        /// The path comes back as the return value and whether it was found comes back through
        /// isFound, so callers need not test the string. GetFullPathModules below reports the same
        /// way and returns its array to COM as a SAFEARRAY of BSTRs.
        /// </summary>
        [DispId(0x1d)]
        string GetFullPathExecutable(EstimatingDataRegistryKey keyValue, out bool isFound);

        [DispId(30)]
        string[] GetFullPathModules(EstimatingDataRegistryKey keyValue, out bool isFound);
    }

    [Guid("87D500CD-8424-4ed2-935D-9F6FB6E5DFCF"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), AutomationProxy(true)]
    public interface IPathHandler
    {
        PathRequestResult HandlePathRequest(string key);
    }

    /// <summary>
    /// Hands out the accounting and estimating path interfaces through its AccountingPaths and
    /// EstimatingPaths properties. Being dual without DispIds, its dispatch identifiers are
    /// assigned when the type library is exported.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("84133E75-E78E-44d3-87CF-7E7198864A3B"), ComVisible(true), AutomationProxy(true)]
    public interface IPaths
    {
        void Refresh();

        IAccountingPaths AccountingPaths { get; }

        IEstimatingPaths EstimatingPaths { get; }

        string Normalize(string path);

        string Combine(string path1, string path2);

        bool IsAccessibleDirectory(string path);

        string ConfigFolder { get; }

        string ConfigSubFolder(string subfolder);

        string ConfigFolderItem(string item);

        string LocalConfigFolder { get; }

        string AssemblyFullPath(string assemblyFile);

        string SharedFolder { get; }

        string SharedFolderItem(string item);

        string HelpFolder { get; }

        string HelpFolderItem(string item);

        string DocumentsFolder { get; }

        string DocumentsFolderItem(string item);

        string TempFolder { get; }

        string TempFolderItem(string item);

        string SolvinorTempFolder { get; }

        string SolvinorTempItem(string item);

        bool IsSolvinorUrl(string path);

        string ResolveUrl(string path);

        string tsPathFromURL(string url);

        string ServerNameFromMappedFolder(string fullFolderNameWithMappedDrive);

        string MyDocumentsMINOVIO();

        string MyDocumentsMINOVIOItem(string item);

        /// <summary>
        /// Both data-folder methods take the same SQL Server instance name, company data folder and
        /// user ID, one returning a database name and the other a connection string.
        /// </summary>
        string GetDatabaseNameForDataFolder(string strSQLServerInstanceName, string strCompanyDataFolder, string strUserID);

        string GetConnectionStringForDataFolder(string strSQLServerInstanceName, string strCompanyDataFolder, string strUserID);
    }

    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("BF08C617-2FB0-43CC-844F-754D1934B90E"), AutomationProxy(true)]
    public interface ISagePervasiveLicenseServiceTools
    {
        bool InstallSagePervasiveLicenseService();
        /// <summary>
        /// installIfNeeded is optional and defaults to false, so C# callers and COM clients that
        /// honour optional parameters may omit it.
        /// </summary>
        bool StartSagePervasiveLicenseService(bool installIfNeeded = false);
    }

    [Guid("EEF3797E-96EE-4116-8FFD-DFD6BA7543DC"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), AutomationProxy(true)]
    public interface ISqlPaths
    {
        void Refresh();

        string FullPathSqlConnectionFolder { get; }

        string FullPathSqlConnectionFolderItem(string item);

        string FullPathSqlInstallationFolder { get; }

        string FullPathSqlInstallationFolderItem(string item);

        string FullPathSqlBackupDataFolder { get; }

        string FullPathSqlBackupDataFolderItem(string item);

        string FullPathSqlDataFilesFolder { get; }

        string FullPathSqlDataFilesFolderItem(string item);

        bool IsReserved(string fullPath);

        string GetServerLocation();
    }

    /// <summary>
    /// Values are explicit and none is 0, so default(MinovioCountryCode) matches no named member,
    /// which Enum.IsDefined will show.
    /// </summary>
    public enum MinovioCountryCode
    {
        US = 1,
        Canada = 2,
        Australia = 61,
    }

    [ComVisible(true)]
    public enum SystemModeEnum
    {
        /// <summary>
        /// Invalid takes 0, the value any unassigned SystemModeEnum field holds, so a mode never
        /// set reads as Invalid rather than as one of the real modes.
        /// </summary>
        Invalid,
        Workstation,
        Enterprise,
        Offline
    }

    /// <summary>
    /// Second key for GetUserDataPath, GetUserDataPathItem and SetUserDataPath, always paired with
    /// an EstimatingDataRegistryKey. Values run 0 to 4.
    /// </summary>
    [ComVisible(true)]
    public enum UserDataPath
    {
        LastOpenedDatabase,
        LastOpenedEstimate,
        LastOpenedWorkfile,
        Options,
        Estimates
    }
}
