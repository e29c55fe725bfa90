using System;
using System.Runtime.InteropServices;


namespace Sage.ELNETIA.PervasiveLicenseService
{
   public static class NativeMethods
    {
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
        private const short P_OK = 0;
        private const short P_E_BUFFER_TOO_SMALL = 7003;
        private const short P_E_FAIL = 7004;
        private const uint P_LOCAL_DB_CONNECTION = 0xffffffff;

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
    }
}
