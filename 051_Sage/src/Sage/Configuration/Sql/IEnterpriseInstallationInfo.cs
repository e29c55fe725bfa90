/*
 * Exposes to COM a dual interface, callable through both IDispatch and its vtable, carrying one
 * flag.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Sage.Configuration.SSV;

namespace Sage.Configuration.Sql
{
    [ComVisible(true), Guid("D0A3E03B-3896-436a-BB07-87BE41D27DE8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationProxy(true)]
    public interface IEnterpriseInstallationInfo
    {
        bool IsEnterpriseInstallationMode
        {
            // Only a getter is declared, so COM callers can read the flag but not set it.
            get;
        }
    }
}
