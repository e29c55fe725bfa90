// Stand-in for the interop assembly of the native desktop's object factory (Interop.tsObjectFactory): it
// makes the desktop's COM objects by class and interface GUID for libraries whose key a caller gave with
// SetLibraryKey. The stand-in holds no list of library keys, so it can verify none: SetLibraryKey refuses
// every key, and no object is made, as the factory refuses objects of a library without an accepted key.
using System;
using System.Runtime.InteropServices;

namespace Interop.tsObjectFactory
{
    public interface IObjectFactory
    {
        /// <summary>Makes the object of a class and returns the interface asked for.</summary>
        object CreateObjectEx(Guid classId, Guid interfaceId);

        /// <summary>Gives the key of a library whose objects the caller will make.</summary>
        void SetLibraryKey(string libraryName, string libraryKey);

        /// <summary>The ID of the developer whose program asks for objects.</summary>
        string DeveloperID { get; set; }

        /// <summary>Makes an object by ProgId for the developer of <see cref="DeveloperID"/>.</summary>
        object CreateObject(string progId);
    }

    public class ObjectFactoryClass : IObjectFactory
    {
        /// <summary>E_ACCESSDENIED.</summary>
        private const int AccessDenied = unchecked((int)0x80070005);

        /// <summary>CLASS_E_NOTLICENSED.</summary>
        private const int ClassNotLicensed = unchecked((int)0x80040112);

        public object CreateObjectEx(Guid classId, Guid interfaceId)
        {
            throw new COMException(string.Format("No library key is accepted for the class {0}.", classId), ClassNotLicensed);
        }

        public void SetLibraryKey(string libraryName, string libraryKey)
        {
            throw new COMException(string.Format("The key of the library {0} can't be verified: the object factory's keys are not here.", libraryName),
                AccessDenied);
        }

        public string DeveloperID { get; set; }

        public object CreateObject(string progId)
        {
            throw new COMException(string.Format("No library key is accepted for {0}.", progId), ClassNotLicensed);
        }
    }
}
