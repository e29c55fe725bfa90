/*
 * Wraps two native libraries: one makes product keys from licence settings, the other reports
 * licence and resource usage of the local database engine. TryGetLocalMkdeUsage runs the usage
 * query inside a PvStart/PvStop session and stops the session once it has started.
 * GenerateProductKey allocates two unmanaged buffers and clears them. It lets the generator fill
 * them, copies the text out as UTF-16, and frees both buffers on every path. The enums are passed
 * to the generator as plain integers, so their values must keep matching the library's codes.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.ELNETIA.PervasiveLicenseService
{
   public static class NativeMethods
    {
        /// <summary>
        /// The numbering is part of the native contract: each member reaches generateProductKey as
        /// its integer value.
        /// </summary>
        public enum ProductType
        {
            SERVER_ENGINE_V11 = 0,
            WORKGROUP_ENGINE_V11 = 1,
            SERVER_VX_ENGINE_V11 = 2,
            SERVER_ENGINE_V12 = 3,
            WORKGROUP_ENGINE_V12 = 4,
            SERVER_VX_ENGINE_V12 = 5,
        }

        public enum UpgradeType
        {
            NO_UPGRADE = 0,
            BTRIEVE_UPGRADE = 1,
            V2000I_UPGRADE = 2,
            V8_UPGRADE = 3,
            V9_UPGRADE = 4,
            V10_UPGRADE = 5,
        }

        public enum LicenseType
        {
            PERMANENT = 0,
            UCI = 1,
        }

        public enum Platform
        {
            PLATFORM_ANY = 0,
            PLATFORM_WIN = 1,
            PLATFORM_WIN32 = 2,
            PLATFORM_WIN64 = 3,
            PLATFORM_LINUX = 4,
            PLATFORM_LINUX32 = 5,
            PLATFORM_LINUX64 = 6,
            PLATFORM_MAC = 7,
            PLATFORM_MAC32 = 8,
            PLATFORM_MAC64 = 9,
        }
        /// <summary>
        /// Both libraries report success as zero; the usage calls return short codes and the
        /// generator returns an int.
        /// </summary>
        private const short P_OK = 0;
        private const short P_E_BUFFER_TOO_SMALL = 7003;
        private const short P_E_FAIL = 7004;
        private const uint P_LOCAL_DB_CONNECTION = 0xffffffff;

        /// <summary>
        /// Strings go out as UTF-16 with the cdecl convention. productKey and errorMsg are raw
        /// pointers, and GenerateProductKey supplies and frees them as buffers of KEY_BUFFER_LENGTH
        /// characters.
        /// </summary>
        [DllImport("oempkgen.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int generateProductKey(
        string keyGenID,
        string keyGenPasswd,
        ProductType productType,
        UpgradeType upgradetype,
        LicenseType licenseType,
        int userCount,
        Platform platform,
        int appID,
        string enduserID,
        nint productKey,
        nint errorMsg);

        // Size, in characters, of the buffers that generateProductKey writes the key and its error into.
        private const int KEY_BUFFER_LENGTH = 1024;

        [DllImport("W3DBAV78.DLL", EntryPoint = "PvStart")]
        private static extern short PvStart(int reserved);

        [DllImport("W3DBAV78.DLL", EntryPoint = "PvStop")]
        private static extern short PvStop(ref int preserved);

        [DllImport("W3DBAV78.DLL", EntryPoint = "PvGetMkdeUsage")]
        private static extern short PvGetMkdeUsage(uint hConnection, ref PVMKDEUSAGE usage);

        /// <summary>
        /// Reads the licence usage of the local engine. On failure, status is the engine's status code.
        /// </summary>
        internal static bool TryGetLocalMkdeUsage(out PVMKDEUSAGE usage, out short status)
        {
            // The out parameter is set before any early return, so on failure callers get an
            // all-zero record.
            usage = new PVMKDEUSAGE();
            // If PvStart fails, the method returns at once without calling PvStop, and status
            // keeps the PvStart code.
            status = PvStart(0);
            if (status != P_OK)
            {
                return false;
            }
            try
            {
                // status is overwritten here, so a failed query reports the query's own code
                // rather than PvStart's.
                status = PvGetMkdeUsage(P_LOCAL_DB_CONNECTION, ref usage);
                return status == P_OK;
            }
            finally
            {
                // This runs after any successful start, whether the query succeeds, fails or
                // throws, so every started session is stopped; PvStop's status is ignored.
                int preserved = 0;
                PvStop(ref preserved);
            }
        }

        /// <summary>
        /// Asks the engine's key generator for a product key. Returns null, with the generator's
        /// error in <paramref name="error"/>, when it makes none.
        /// </summary>
        internal static string GenerateProductKey(string keyGenID, string keyGenPasswd, ProductType productType,
            UpgradeType upgradeType, LicenseType licenseType, int userCount, Platform platform, int appID,
            string enduserID, out string error)
        {
            // At 2 bytes per char, each buffer is 1024 × 2 = 2048 bytes.
            nint productKey = Marshal.AllocHGlobal(KEY_BUFFER_LENGTH * sizeof(char));
            nint errorMsg = Marshal.AllocHGlobal(KEY_BUFFER_LENGTH * sizeof(char));
            try
            {
                // A leading zero char makes each buffer an empty string, so reading one the
                // generator left untouched yields "".
                Marshal.WriteInt16(productKey, 0);
                Marshal.WriteInt16(errorMsg, 0);
                int status = generateProductKey(keyGenID, keyGenPasswd, productType, upgradeType, licenseType,
                    userCount, platform, appID, enduserID, productKey, errorMsg);
                if (status == P_OK)
                {
                    error = null;
                    return Marshal.PtrToStringUni(productKey);
                }
                // The buffer-too-small code gets a fixed message without reading errorMsg. Any
                // other code gets the number plus the generator's text, for example "status 7004:
                // " followed by that text.
                error = status == P_E_BUFFER_TOO_SMALL
                    ? "the key buffer is too small"
                    : string.Format("status {0}: {1}", status, Marshal.PtrToStringUni(errorMsg));
                return null;
            }
            finally
            {
                // The returned key is already a managed copy, so both buffers can be freed here
                // even on the success path.
                Marshal.FreeHGlobal(productKey);
                Marshal.FreeHGlobal(errorMsg);
            }
        }
    }
}
