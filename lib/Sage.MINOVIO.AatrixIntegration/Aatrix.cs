using System;
using System.Runtime.InteropServices;

namespace Sage.MINOVIO.AatrixIntegration
{
    /// <summary>The country whose year-end forms are prepared (Property: the property-management forms).</summary>
    [ComVisible(true)]
    public enum AatrixCountryCode
    {
        US,
        Canada,
        Property
    }

    /// <summary>How the forms viewer opens the forms: new ones from the file, or those saved before.</summary>
    public enum eOperationMode
    {
        Create,
        HistoryView
    }

    /// <summary>Which forms the viewer lists.</summary>
    public enum eHistoryFilter
    {
        None,
        History
    }

    /// <summary>The year-end forms task of a module, started by the desktop.</summary>
    [ComVisible(true), Guid("A1D37A40-3A07-4B36-9C44-6A0C7F0D2E51"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAPAatrix1099
    {
        void ShowDialog(AatrixCountryCode country);
    }

    /// <summary>A step of the year-end forms task failed; the message says why.</summary>
    [Serializable]
    public class AatrixErrorException : Exception
    {
        public AatrixErrorException(string message)
            : base(message)
        {
        }
    }
}
