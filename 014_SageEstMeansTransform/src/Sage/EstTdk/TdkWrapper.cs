/*
 * Reads the registered owner name, but only after a handshake through a named shared-memory block.
 * The static constructor adds a shared folder as an extra place to resolve libraries. The instance
 * constructor checks the calling assembly and then runs initWrapper, which sets the status flag
 * and the name. GetRegistrationName and RegistrationNameStatus only return what the constructor
 * stored, so the name is null whenever the handshake failed or threw.
 */
using Sage.Security.Cryptography;
using Sage.Tdkpt247;
using PInvokeK32 = Sage.PInvoke.Kernel32;

namespace Sage.EstTdk
{
    public class TdkWrapper
    {
        /// <summary>
        /// Holds initWrapper's result. It stays false if initWrapper throws.
        /// </summary>
        bool m_getRegistrationNameStatus;
        string m_registrationName;

        static TdkWrapper()
        {
            try
            {
                Sage.Configuration.LibraryManager.AddSupplementaryResolveDirectory(
                    Sage.Configuration.Paths.SharedFolder);
            }
            // Ignore errors here since this is executed in our BypassRnR only scenario
            catch
            { }
        }
        /// <summary>
        /// The calling-assembly check runs outside the try, so its exceptions reach the caller,
        /// while any exception from initWrapper is swallowed.
        /// </summary>
        public TdkWrapper()
        {
            AssemblySecurityUtility.ValidateCallingAssembly();

            try
            {
                m_getRegistrationNameStatus = this.initWrapper();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Opens or creates a mapping named "TSDK" followed by the current process id (for example,
        /// "TSDK4321"), sized to one uint (4 bytes). It maps a view with a size of 0, which maps
        /// the whole mapping, and reads the first int. The name is fetched from the TDK only when
        /// that int equals the expected value. Every failure path returns false and leaves the name
        /// null.
        /// </summary>
        private bool initWrapper()
        {
            tdkClass tdk = new tdkClass();

            //
            // Create a Named Memory Mapped File.
            // Named File Mappings are shared across processes.
            // The shared Named File Mapping is used to get the
            // Registration Number information from the TDK.
            //
            System.IntPtr hMap;

            uint pid = PInvokeK32.GetCurrentProcessId();
            string szMapName = "TSDK" + pid.ToString();

            hMap = PInvokeK32.CreateFileMapping(
                System.IntPtr.Zero,
                System.IntPtr.Zero,
                Sage.PInvoke.PageProtection.ReadWrite,
                0,
                (uint) System.Runtime.InteropServices.Marshal.SizeOf(typeof (uint)), 
                szMapName);
            
            // Test Return Value
            if(hMap == System.IntPtr.Zero) 
            {
                PInvokeK32.CloseHandle(hMap);
                return false; 
            }
    
            System.IntPtr hMapPid = PInvokeK32.MapViewOfFile(hMap, Sage.PInvoke.FileMapAccess.Write, 
                0, 0, 0);
            
            if (hMapPid == System.IntPtr.Zero) 
            {
                PInvokeK32.CloseHandle(hMap);
                return false;
            }

            int[] buffer =  new int[1];

            try 
            {
                System.Runtime.InteropServices.Marshal.Copy(
                    hMapPid,
                    buffer,
                    0,
                    1);
            }
            catch 
            {
                PInvokeK32.CloseHandle(hMap);
                return false;
            }
            
    
            // If the mapping was newly created by this call, it starts zero-filled, so the match
            // can only succeed when something else has already written the expected value under
            // this name.
            if (buffer[0] != 192073)
            {
                PInvokeK32.CloseHandle(hMap);
                return false;
            }

            PInvokeK32.CloseHandle(hMap);

            //
            // Get the registration name from the TDK.
            // 
            m_registrationName = tdk.ActiveOwner("PE-REG");

            return true;
        }

        /// <summary>
        /// Returns null when the constructor's handshake did not succeed.
        /// </summary>
        public string GetRegistrationName()
        {
            return m_registrationName;
        }

        public bool RegistrationNameStatus
        {
            get
            {
                return m_getRegistrationNameStatus;
            }
        }
    }
}
