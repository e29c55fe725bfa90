/*
 * Declares a logging contract and an email-settings contract. ILog writes lines, optionally bold
 * and coloured, with switches for duplicate filtering, silence, indentation, unique IDs and
 * timestamps, and its content can be exported as XML or appended from XML. IEmailSettings exposes
 * read-only SendGrid server, account, password and port values.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using Sage.BISQL;
using System.Reflection.Emit;
using System.Security.Policy;

#endregion

namespace Sage.MINOVIO.Core.Utilities
{
    #region ILog

    /// <summary>
    /// ILog interface
    /// </summary>
    public interface ILog
    {
        #region Properties            

        bool FilterOutDuplicateMessages { get; set; }
        bool SilentMode { get; set; }
        int IndentLevel { get; set; }
        bool IncludeUniqueIDs { get; set; }
        /// <summary>
        /// Settable, so a caller can reset or move the counter used when IncludeUniqueIDs is on.
        /// </summary>
        int NextUniqueID { get; set; }
        bool IncludeTimestamps { get; set; }

        #endregion
        
        #region Methods

        void WriteLine(string strMessage);
        void WriteLine(string strMessage, bool bBold, Color color);
        /// <summary>
        /// GetAsXML and AppendFromXML pair up: appending adds to the existing log rather than
        /// replacing it.
        /// </summary>
        string GetAsXML();
        void AppendFromXML(string strXML);

        #endregion
    }
    #endregion

    #region IEmailSettings

    /// <summary>
    /// Provides access to email settings.
    /// </summary>
    [ComVisible(true)]
    [Guid("cb0600ce-8ef4-4e3f-81b1-335fc963399f")]
    public interface IEmailSettings
    {
        /// <summary>
        /// All four members are getters only, so these settings cannot be changed through this
        /// interface.
        /// </summary>
        string SendGridServerName { get; }
        string SendGridAccountName { get; }
        string SendGridPassword { get; }
        int SendGridPortNumber { get; }
    }

    #endregion
}
