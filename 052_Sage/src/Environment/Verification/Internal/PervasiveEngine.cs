/*
 * Reads one installed Pervasive PSQL engine's registry configuration when constructed, then talks
 * to the local engine through the configuration API for licence usage and settings. Each API call
 * runs through Call, which opens and closes its own session around it. LoadSettings fills the
 * category and setting tree that GetSetting and the setting-id properties search, so they find
 * nothing until it has run. UpdateSettingValue writes one setting back by picking the API setter
 * from the setting's kind. PervasiveEngineSetting is the shared base of the typed settings built
 * by LoadSetting.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using Sage.Data.CRE;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// The kinds of Pervasive PSQL engine a machine can have installed.
    /// </summary>
    internal enum PervasiveEngineType
    {
        /// <summary>
        /// ConfigurationSubKey maps Server64Bit and Server to their own keys; ClientEngine and any
        /// other value fall to the workgroup key.
        /// </summary>
        Server,
        Server64Bit,
        ClientEngine
    }

    /// <summary>
    /// One installed Pervasive PSQL engine: its installation (the engine's configuration key under
    /// HKLM), its version against the version level the product requires, its licences, and its
    /// configuration settings, read and written through the engine's configuration API (W3DBAV78.DLL).
    /// </summary>
    internal sealed class PervasiveEngine
    {
        #region Constants

        /// <summary>
        /// Status the configuration API returns on success; every other status is treated as
        /// failure.
        /// </summary>
        private const short P_OK = 0;
        /// <summary>
        /// Passed as the connection handle to every configuration call in this class.
        /// </summary>
        private const uint P_LOCAL_DB_CONNECTION = 0xFFFFFFFF;
        /// <summary>
        /// Passed as the whichData argument of every value get and set.
        /// </summary>
        private const short PVDATA_CURRENT = 0;
        private const string VersionValueName = "Version";
        private const string EmbeddedSpacesSettingName = "Embedded Spaces";
        private const string CreateFileVersionSettingName = "Create File Version";
        private const string MaxMicroKernelMemoryUsageSettingName = "Max MicroKernel Memory Usage";

        #endregion

        #region Nested types

        /// <summary>
        /// The kinds of engine setting; the values are the engine's.
        /// </summary>
        internal enum PVSETTINGENUM
        {
            /// <summary>
            /// These numbers must match the engine's own setting kinds, because LoadSetting
            /// switches on the sType the engine fills in.
            /// </summary>
            PVSETTING_BOOLEAN = 0,
            PVSETTING_LONG = 1,
            PVSETTING_STRING = 2,
            PVSETTING_SINGLE_SEL = 3,
            PVSETTING_MULTI_SEL = 4
        }

        /// <summary>
        /// The layout, packing and ANSI strings must match what the native call writes into the
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Ansi)]
        private struct PVCATEGORYINFO
        {
            /// <summary>
            /// ByValTStr with SizeConst 255 marshals the name as a fixed inline buffer of 255 ANSI
            /// characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string cName;
            public UInt32 numOfSettings;
        }

        /// <summary>
        /// Filled by PvGetSettingInfo; its field order and sizes must match the native struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Ansi)]
        private struct PVSETTINGINFO
        {
            public PVSETTINGENUM sType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string sName;
            public Int32 sRank;
            public Int16 sClientServer;
        }

        /// <summary>
        /// The engine's configuration API.
        /// </summary>
        private static class NativeMethods
        {
            /// <summary>
            /// Opens the API session that Call wraps around every other call.
            /// </summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvStart(int reserved);

            /// <summary>
            /// Closes the session; Call runs it in a finally block.
            /// </summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvStop(ref int preserved);

            /// <summary>The licence usage: licences in use, their peak and their maximum, then 16-bit counters.</summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetMkdeUsage(UInt32 hConnection, [Out] UInt32[] usage);

            /// <summary>
            /// Reports how many categories there are, which LoadSettings uses to size the id
            /// buffer.
            /// </summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetCategoryListCount(UInt32 hConnection, ref UInt32 pListCount);

            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetCategoryList(UInt32 hConnection, ref UInt32 pNumCategories, [Out] UInt32[] pCategoryList);

            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetCategoryInfo(UInt32 hConnection, UInt32 categoryID, ref PVCATEGORYINFO pCatInfo);

            /// <summary>
            /// pNumSettings goes in as the buffer size and is read back as the count, so
            /// LoadCategory loops on the value after the call.
            /// </summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetSettingList(UInt32 hConnection, UInt32 categoryID, ref UInt32 pNumSettings, [Out] UInt32[] pSettingList);

            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetSettingInfo(UInt32 hConnection, UInt32 settingID, ref PVSETTINGINFO pSettingInfo);

            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetBooleanValue(UInt32 hConnection, UInt32 settingID, ref Int16 pValue, Int16 whichData);

            [DllImport("W3DBAV78.DLL")]
            public static extern short PvSetBooleanValue(UInt32 hConnection, UInt32 settingID, Int16 newValue, Int16 whichData);

            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetLongValue(UInt32 hConnection, UInt32 settingID, ref Int32 pValue, Int16 whichData);

            [DllImport("W3DBAV78.DLL")]
            public static extern short PvSetLongValue(UInt32 hConnection, UInt32 settingID, Int32 newValue, Int16 whichData);

            /// <summary>
            /// pBufSize gives the StringBuilder capacity; LoadSetting passes 1024.
            /// </summary>
            [DllImport("W3DBAV78.DLL", CharSet = CharSet.Ansi)]
            public static extern short PvGetStringValue(UInt32 hConnection, UInt32 settingID, ref UInt32 pBufSize, StringBuilder value, Int16 whichData);

            [DllImport("W3DBAV78.DLL", CharSet = CharSet.Ansi)]
            public static extern short PvSetStringValue(UInt32 hConnection, UInt32 settingID, string newValue, Int16 whichData);

            /// <summary>
            /// pNumItems goes in as capacity; LoadSelections starts it at 64.
            /// </summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetAllPossibleSelections(UInt32 hConnection, UInt32 settingID, ref UInt32 pNumItems, [Out] UInt32[] pSelectionList);

            [DllImport("W3DBAV78.DLL", CharSet = CharSet.Ansi)]
            public static extern short PvGetSelectionString(UInt32 hConnection, UInt32 settingID, UInt32 selection, ref UInt32 pBufSize, StringBuilder value);

            /// <summary>
            /// Fills pValue with the currently selected item values and sets pNumItems to how many
            /// there are.
            /// </summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvGetSelectionValue(UInt32 hConnection, UInt32 settingID, ref UInt32 pNumItems, [Out] UInt32[] pValue, Int16 whichData);

            /// <summary>
            /// Used for both single and multiple selection settings; UpdateSettingValue sends one
            /// value or the whole selected list.
            /// </summary>
            [DllImport("W3DBAV78.DLL")]
            public static extern short PvSetSelectionValue(UInt32 hConnection, UInt32 settingID, UInt32 numItems, UInt32[] pValue, Int16 whichData);
        }

        #endregion

        #region Fields

        private readonly PervasiveEngineType _engineType;
        private readonly string _installDir;
        private readonly Version _version;
        /// <summary>
        /// Replaced by LoadSettings on each load; stays empty until then.
        /// </summary>
        private List<PervasiveEngineSettingCategory> _settingCategories = new List<PervasiveEngineSettingCategory>();

        #endregion

        #region Constructors

        /// <summary>
        /// Opens the installation of the engine of the given type.
        /// </summary>
        /// <exception cref="PervasiveEngineInvalidInstallationException">The engine is not installed correctly.</exception>
        public PervasiveEngine(PervasiveEngineType engineType)
        {
            // The type is stored first so each check below can report which engine failed.
            _engineType = engineType;

            // Server64Bit, Server and any other type each read their own configuration key.
            string subKey = ConfigurationSubKey(engineType);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey, false))
            {
                // A missing configuration key means the engine of this type is not installed here.
                if (key == null)
                {
                    throw new PervasiveEngineInvalidInstallationException(engineType,
                        string.Format(CultureInfo.CurrentCulture, Strings.PervasiveRegistryNotFound, subKey));
                }

                // The 64-bit server stores its folder under a different value name from the other
                // engines.
                string installDirValue = engineType == PervasiveEngineType.Server64Bit ? Constants.InstallDir64Bit : Constants.InstallDir;
                _installDir = key.GetValue(installDirValue) as string;
                string version = key.GetValue(VersionValueName) as string;
                // The install folder is checked first, so when both values are missing the message
                // names the install folder value.
                if (string.IsNullOrEmpty(_installDir) || string.IsNullOrEmpty(version))
                {
                    throw new PervasiveEngineInvalidInstallationException(engineType,
                        string.Format(CultureInfo.CurrentCulture, Strings.PervasiveRegistryValueNotFound,
                            string.IsNullOrEmpty(_installDir) ? installDirValue : VersionValueName, subKey));
                }
                // A registry entry alone is not enough; the folder it names must exist.
                if (!System.IO.Directory.Exists(_installDir))
                {
                    throw new PervasiveEngineInvalidInstallationException(engineType,
                        string.Format(CultureInfo.CurrentCulture, Strings.PervasiveInstalDirNotFound, _installDir));
                }

                // Parsed last; the Version constructor throws on text that is not a dotted version
                // number.
                _version = new Version(version);
            }
        }

        #endregion

        #region Properties

        public PervasiveEngineType EngineType
        {
            get { return _engineType; }
        }

        public string InstallDir
        {
            get { return _installDir; }
        }

        public Version Version
        {
            get { return _version; }
        }

        /// <summary>
        /// The lowest engine version the product requires; empty when the product does not name one.
        /// </summary>
        public string PervasiveVersionLevel
        {
            get
            {
                // Empty when the product key is missing; Convert.ToString also turns a missing
                // value into an empty string.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Constants.SolvinorRegistryKey, false))
                {
                    return key == null ? string.Empty : Convert.ToString(key.GetValue(Constants.VersionLevel), CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// The licence key the product applies to this engine.
        /// </summary>
        public string LicenseKey
        {
            // The client engine gets the workgroup key; both server types get the server key.
            get { return _engineType == PervasiveEngineType.ClientEngine ? Constants.WorkgroupEngineLicenseKey : Constants.ServerEngineLicenseKey; }
        }

        /// <summary>
        /// The licences the engine must hold: those in use and one for the next user.
        /// </summary>
        public uint RequiredLicenseCount
        {
            // Element 0 is the licences in use, so with 4 users connected this asks for 5; it
            // throws PervasiveDTIException when usage can't be read.
            get { return GetLicenseUsage()[0] + 1; }
        }

        /// <summary>
        /// Lets the engine be administered from other machines (the engine's remote security key).
        /// </summary>
        public bool AllowRemoteAdministration
        {
            set
            {
                // CreateSubKey opens the engine's configuration key and creates it if it is
                // missing.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ConfigurationSubKey(_engineType)))
                {
                    // Written as a DWORD, 1 for true and 0 for false.
                    key.SetValue(Constants.PervasiveRemoteSecurityKeyName, value ? 1 : 0, RegistryValueKind.DWord);
                }
            }
        }

        public ReadOnlyCollection<PervasiveEngineSettingCategory> SettingCategories
        {
            get { return _settingCategories.AsReadOnly(); }
        }

        /// <summary>
        /// 0 when LoadSettings has not run or no loaded setting has this name, as with the two ids
        /// below.
        /// </summary>
        public uint EmbeddedSpacesSettingID
        {
            get { return SettingIdByName(EmbeddedSpacesSettingName); }
        }

        public uint CreateFileVersionSettingID
        {
            get { return SettingIdByName(CreateFileVersionSettingName); }
        }

        public uint MaxMicroKernelMemoryUsageSettingID
        {
            get { return SettingIdByName(MaxMicroKernelMemoryUsageSettingName); }
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Whether the engine of the given type has its configuration on this machine.
        /// </summary>
        public static bool EngineConfigurationExists(PervasiveEngineType engineType)
        {
            // Only the key's presence counts here; unlike the constructor, no values or folders
            // are checked.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ConfigurationSubKey(engineType), false))
            {
                return key != null;
            }
        }

        public static bool IsPervasiveServerInstalled()
        {
            // The 64-bit server key is looked at first; one of the two keys is enough.
            return EngineConfigurationExists(PervasiveEngineType.Server64Bit) || EngineConfigurationExists(PervasiveEngineType.Server);
        }

        /// <summary>
        /// Whether the local engine has no licence left for another user.
        /// </summary>
        public static bool NeedNewLicense()
        {
            // A failure to read usage counts as no licence needed, so this never throws
            // PervasiveDTIException.
            try
            {
                UInt32[] usage = GetLicenseUsage();
                // Compares licences in use with the maximum: 5 in use against a maximum of 5 gives
                // true, 4 against 5 gives false.
                return usage[0] >= usage[2];
            }
            catch (PervasiveDTIException)
            {
                return false;
            }
        }

        private static string ConfigurationSubKey(PervasiveEngineType engineType)
        {
            switch (engineType)
            {
                case PervasiveEngineType.Server64Bit:
                    return Constants.PervasiveServer64BitEngineSubKey;
                case PervasiveEngineType.Server:
                    return Constants.PervasiveServerEngineSubKey;
                default:
                    return Constants.PervasiveWorkgroupEngineSubKey;
            }
        }

        /// <summary>
        /// Licences in use, their peak and their maximum, from the local engine.
        /// </summary>
        private static UInt32[] GetLicenseUsage()
        {
            // Room for the twelve counters PvGetMkdeUsage fills; callers read only elements 0 and
            // 2.
            UInt32[] usage = new UInt32[12];
            // The usage array is captured by the delegate, so Call fills it within its session.
            short status = Call(delegate { return NativeMethods.PvGetMkdeUsage(P_LOCAL_DB_CONNECTION, usage); });
            if (status != P_OK)
            {
                throw new PervasiveDTIException(status, "PvGetMkdeUsage", Strings.UnableToStartDTISession, Strings.ReinstallPervasiveResolution);
            }
            return usage;
        }

        /// <summary>
        /// Runs one call of the configuration API in a session of its own.
        /// </summary>
        private static short Call(Func<short> call)
        {
            // If the session can't start, this throws and the call is never made.
            short status = NativeMethods.PvStart(0);
            if (status != P_OK)
            {
                throw new PervasiveDTIException(status, Constants.PvStart, Strings.UnableToStartDTISession, Strings.ReinstallPervasiveResolution);
            }
            // The session is closed in finally, so it also ends when the call throws, for instance
            // on a bad cast in UpdateSettingValue.
            try
            {
                return call();
            }
            finally
            {
                int preserved = 0;
                // The status of PvStop is ignored; the result is the status of the wrapped call.
                NativeMethods.PvStop(ref preserved);
            }
        }

        #endregion

        #region Methods

        public bool Start()
        {
            // Start passes false and Restart passes true; the engine starter handles both.
            return PervasiveEngineStarter.Start(false);
        }

        public bool Restart()
        {
            return PervasiveEngineStarter.Start(true);
        }

        /// <summary>
        /// Reads the engine's setting categories and the current value of each of their settings.
        /// </summary>
        public void LoadSettings()
        {
            // The list is cleared before loading, so a failed load leaves only the categories read
            // before the failure.
            _settingCategories = new List<PervasiveEngineSettingCategory>();
            // All categories load in one session, and any non-OK status makes Check throw
            // PervasiveDTIException.
            Check(Call(delegate
            {
                UInt32 count = 0;
                short status = NativeMethods.PvGetCategoryListCount(P_LOCAL_DB_CONNECTION, ref count);
                // Sized from the count even on failure, so the array exists; the loop below then
                // does nothing.
                UInt32[] categoryIds = new UInt32[count];
                if (status == P_OK)
                {
                    status = NativeMethods.PvGetCategoryList(P_LOCAL_DB_CONNECTION, ref count, categoryIds);
                }
                // Stops at the first category that fails and returns that status.
                for (int i = 0; status == P_OK && i < count; i++)
                {
                    status = LoadCategory(categoryIds[i]);
                }
                return status;
            }), "PvGetCategoryList");
        }

        /// <summary>
        /// Looks through the loaded categories in order and returns the first match, or null when
        /// LoadSettings has not run or no setting has the id.
        /// </summary>
        public PervasiveEngineSetting GetSetting(uint settingId)
        {
            foreach (PervasiveEngineSettingCategory category in _settingCategories)
            {
                foreach (PervasiveEngineSetting setting in category.Settings)
                {
                    if (setting.ID == settingId)
                    {
                        return setting;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the setting's value to the engine.
        /// </summary>
        public bool UpdateSettingValue(PervasiveEngineSetting setting)
        {
            // Returns false on a non-OK status instead of throwing; only a failure to open the
            // session throws.
            return P_OK == Call(delegate
            {
                // The setting is cast to the subclass for its kind, so a setting whose kind and
                // class disagree throws InvalidCastException.
                switch (setting.SettingKind)
                {
                    case PVSETTINGENUM.PVSETTING_BOOLEAN:
                        return NativeMethods.PvSetBooleanValue(P_LOCAL_DB_CONNECTION, setting.ID,
                            (short)(((PervasiveEngineBooleanSetting)setting).Value ? 1 : 0), PVDATA_CURRENT);
                    case PVSETTINGENUM.PVSETTING_LONG:
                        return NativeMethods.PvSetLongValue(P_LOCAL_DB_CONNECTION, setting.ID, ((PervasiveEngineInt32Setting)setting).Value, PVDATA_CURRENT);
                    case PVSETTINGENUM.PVSETTING_STRING:
                        return NativeMethods.PvSetStringValue(P_LOCAL_DB_CONNECTION, setting.ID, ((PervasiveEngineStringSetting)setting).Value, PVDATA_CURRENT);
                    case PVSETTINGENUM.PVSETTING_SINGLE_SEL:
                        // A single selection is sent as an array of one value.
                        return NativeMethods.PvSetSelectionValue(P_LOCAL_DB_CONNECTION, setting.ID, 1,
                            new UInt32[] { ((PervasiveEngineSingleSelectionSetting)setting).Value }, PVDATA_CURRENT);
                    default:
                        // A multiple selection sends every selected value; an empty list sends a
                        // count of 0.
                        List<uint> selected = ((PervasiveEngineMultiSelectionSetting)setting).Value;
                        return NativeMethods.PvSetSelectionValue(P_LOCAL_DB_CONNECTION, setting.ID, (uint)selected.Count, selected.ToArray(), PVDATA_CURRENT);
                }
            });
        }

        /// <summary>
        /// Must run inside a Call session, as it calls the API directly; LoadSettings provides one.
        /// </summary>
        private short LoadCategory(UInt32 categoryId)
        {
            PVCATEGORYINFO categoryInfo = new PVCATEGORYINFO();
            short status = NativeMethods.PvGetCategoryInfo(P_LOCAL_DB_CONNECTION, categoryId, ref categoryInfo);
            if (status != P_OK)
            {
                return status;
            }

            // numOfSettings sizes the buffer; PvGetSettingList may then change count.
            UInt32 count = categoryInfo.numOfSettings;
            UInt32[] settingIds = new UInt32[count];
            status = NativeMethods.PvGetSettingList(P_LOCAL_DB_CONNECTION, categoryId, ref count, settingIds);

            // The category is created even if the setting list call failed, so it can be added
            // with no settings.
            PervasiveEngineSettingCategory category = new PervasiveEngineSettingCategory(categoryId, categoryInfo.cName);
            // A setting whose load fails is not added, and the loop stops there.
            for (int i = 0; status == P_OK && i < count; i++)
            {
                PervasiveEngineSetting setting;
                status = LoadSetting(settingIds[i], out setting);
                if (status == P_OK)
                {
                    category.Add(setting);
                }
            }
            // Added whatever the status, so a partly loaded category stays in the list.
            _settingCategories.Add(category);
            return status;
        }

        private static short LoadSetting(UInt32 id, out PervasiveEngineSetting setting)
        {
            // Left null when the setting's info can't be read.
            setting = null;
            PVSETTINGINFO info = new PVSETTINGINFO();
            short status = NativeMethods.PvGetSettingInfo(P_LOCAL_DB_CONNECTION, id, ref info);
            if (status != P_OK)
            {
                return status;
            }

            switch (info.sType)
            {
                case PVSETTINGENUM.PVSETTING_BOOLEAN:
                    Int16 boolValue = 0;
                    // The engine gives a 16-bit flag; any value other than 0 counts as true.
                    status = NativeMethods.PvGetBooleanValue(P_LOCAL_DB_CONNECTION, id, ref boolValue, PVDATA_CURRENT);
                    setting = new PervasiveEngineBooleanSetting(id, info.sName, boolValue != 0);
                    break;
                case PVSETTINGENUM.PVSETTING_LONG:
                    Int32 longValue = 0;
                    status = NativeMethods.PvGetLongValue(P_LOCAL_DB_CONNECTION, id, ref longValue, PVDATA_CURRENT);
                    setting = new PervasiveEngineInt32Setting(id, info.sName, longValue);
                    break;
                case PVSETTINGENUM.PVSETTING_STRING:
                    // 1024 is both the buffer capacity and the size passed to the engine by ref.
                    UInt32 size = 1024;
                    StringBuilder stringValue = new StringBuilder((int)size);
                    status = NativeMethods.PvGetStringValue(P_LOCAL_DB_CONNECTION, id, ref size, stringValue, PVDATA_CURRENT);
                    setting = new PervasiveEngineStringSetting(id, info.sName, stringValue.ToString());
                    break;
                // Both selection kinds share this branch; LoadSelections reads the items and the
                // current choice.
                default:
                    Dictionary<uint, string> allItems;
                    List<uint> selected;
                    status = LoadSelections(id, out allItems, out selected);
                    if (info.sType == PVSETTINGENUM.PVSETTING_SINGLE_SEL)
                    {
                        // Takes the first selected value, or 0 when nothing is selected.
                        setting = new PervasiveEngineSingleSelectionSetting(id, info.sName, selected.Count > 0 ? selected[0] : 0, allItems);
                    }
                    else
                    {
                        setting = new PervasiveEngineMultiSelectionSetting(id, info.sName, selected, allItems);
                    }
                    break;
            }
            return status;
        }

        private static short LoadSelections(UInt32 id, out Dictionary<uint, string> allItems, out List<uint> selected)
        {
            allItems = new Dictionary<uint, string>();
            selected = new List<uint>();

            // At most 64 possible items are asked for; the engine sets count to how many it
            // returns.
            UInt32 count = 64;
            UInt32[] items = new UInt32[count];
            short status = NativeMethods.PvGetAllPossibleSelections(P_LOCAL_DB_CONNECTION, id, ref count, items);
            // Looks up each item's text with a 256-character buffer; the loop stops at the first
            // failed lookup.
            for (int i = 0; status == P_OK && i < count; i++)
            {
                UInt32 size = 256;
                StringBuilder text = new StringBuilder((int)size);
                status = NativeMethods.PvGetSelectionString(P_LOCAL_DB_CONNECTION, id, items[i], ref size, text);
                allItems[items[i]] = text.ToString();
            }

            // The selection buffer also holds 64 values, whatever count was returned above.
            UInt32 selectedCount = (UInt32)items.Length;
            UInt32[] values = new UInt32[selectedCount];
            // The current selection is read only if every item lookup succeeded.
            if (status == P_OK)
            {
                status = NativeMethods.PvGetSelectionValue(P_LOCAL_DB_CONNECTION, id, ref selectedCount, values, PVDATA_CURRENT);
            }
            // With 3 values selected the engine sets selectedCount to 3, and only those 3 go into
            // the list.
            for (int i = 0; status == P_OK && i < selectedCount; i++)
            {
                selected.Add(values[i]);
            }
            return status;
        }

        /// <summary>
        /// Names are compared exactly, case included; the first match across categories wins.
        /// </summary>
        private uint SettingIdByName(string name)
        {
            foreach (PervasiveEngineSettingCategory category in _settingCategories)
            {
                foreach (PervasiveEngineSetting setting in category.Settings)
                {
                    if (setting.Name == name)
                    {
                        return setting.ID;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns a non-OK status into PervasiveDTIException; methodCall names the API call in the
        /// message.
        /// </summary>
        private static void Check(short status, string methodCall)
        {
            if (status != P_OK)
            {
                throw new PervasiveDTIException(status, methodCall, Strings.UnableToStartDTISession, Strings.ReinstallPervasiveResolution);
            }
        }

        #endregion
    }

    /// <summary>
    /// A Pervasive PSQL configuration setting: its id, name and kind; the typed subclasses hold the value.
    /// </summary>
    internal abstract class PervasiveEngineSetting
    {
        /// <summary>
        /// These three values are set once by the constructor and never change.
        /// </summary>
        private readonly uint _id;
        private readonly string _name;
        private readonly PervasiveEngine.PVSETTINGENUM _settingKind;

        protected PervasiveEngineSetting(uint id, string name, PervasiveEngine.PVSETTINGENUM settingKind)
        {
            _id = id;
            _name = name;
            _settingKind = settingKind;
        }

        public uint ID
        {
            get { return _id; }
        }

        public string Name
        {
            get { return _name; }
        }

        public PervasiveEngine.PVSETTINGENUM SettingKind
        {
            get { return _settingKind; }
        }

        /// <summary>
        /// A display label for the kind; multiple selection and any unknown kind both give
        /// "Multiple selection".
        /// </summary>
        public string SettingKindAsEndUserString
        {
            get
            {
                switch (_settingKind)
                {
                    case PervasiveEngine.PVSETTINGENUM.PVSETTING_BOOLEAN:
                        return "Boolean";
                    case PervasiveEngine.PVSETTINGENUM.PVSETTING_LONG:
                        return "Number";
                    case PervasiveEngine.PVSETTINGENUM.PVSETTING_STRING:
                        return "Text";
                    case PervasiveEngine.PVSETTINGENUM.PVSETTING_SINGLE_SEL:
                        return "Single selection";
                    default:
                        return "Multiple selection";
                }
            }
        }

        /// <summary>
        /// Each subclass formats its own value for display.
        /// </summary>
        public abstract string ValueAsEndUserString();

        /// <summary>
        /// Sets the value from its invariant text form.
        /// </summary>
        public abstract void SetValue(string value);
    }
}
