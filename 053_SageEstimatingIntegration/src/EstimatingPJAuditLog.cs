/*
 * Collects timestamped audit lines in an in-memory buffered writer and writes them to disk only
 * when SaveAudit is called. Each constructor writes a title entry first, and every other entry
 * method goes through AddAuditEntry, so all lines share the same timestamp prefix. The
 * parameterless SaveAudit picks the first unused dated filename in the estimating log folder and
 * saves there.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Sage.Configuration;
using Sage.IO;
using ZenmeZa;

namespace Sage.EstimatingIntegration
{
    /// <summary>
    /// Created to add Validation Audit Entries to the AuditLog file
    /// </summary>
    public class EstimatingPJAuditLog
    {
        /// <summary>
        /// The base filename to use.
        /// </summary>
        private const String        m_baseFilename        = "EstimatingPJ";

        /// <summary>
        /// The buffered string writer.
        /// </summary>
        private IBufferedStringWriter m_auditLogWriter      = new BufferedStringWriter();

        /// <summary>
        /// Initializes a new instance of the <see cref="EstimatingPJAuditLog"/> class.
        /// </summary>
        public EstimatingPJAuditLog()
        {
            // Every log begins with a title line: the resource title here, or the caller's text in
            // the other constructor.
            AddAuditEntry(Properties.Resources.AuditLogTitle);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EstimatingPJAuditLog"/> class.
        /// </summary>
        /// <param name="title">The title.</param>
        public EstimatingPJAuditLog(String title)
        {
            AddAuditEntry(title);
        }

        /// <summary>
        /// Adds the audit entry.
        /// </summary>
        /// <param name="text">The text.</param>
        public void AddAuditEntry(String text)
        {
            // Each line is the current local time in the sortable "u" pattern, a dash, then the
            // text and a trailing space; the "u" pattern appends Z without converting the time to
            // UTC.
            String auditEntry = String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1} ", DateTime.Now.ToString("u", System.Globalization.CultureInfo.CurrentCulture), text);
            // Entries stay in memory until SaveAudit, so nothing reaches disk if the process ends
            // before saving.
            m_auditLogWriter.WriteLine(auditEntry);
        }

        /// <summary>
        /// Adds an audit start entry.
        /// </summary>
        public void AddStartEntry()
        {
            AddAuditEntry(Properties.Resources.AuditPrepare);
        }

        /// <summary>
        /// Adds an audit end entry.
        /// </summary>
        /// <param name="isSuccessful">if set to <c>true</c> [is successful].</param>
        public void AddEndEntry(Boolean isSuccessful)
        {
            // The outcome selects one of two resource strings, and no other detail is written.
            if (isSuccessful)
            {
                AddAuditEntry(Properties.Resources.AuditSuccess);
            }
            else
            {
                AddAuditEntry(Properties.Resources.AuditFailure);
            }
        }

        /// <summary>
        /// Creates a unique log filename.
        /// </summary>
        /// <returns>The full path to a unique log filename.</returns>
        private static String createUniqueLogFilename()
        {
            String absoluteFilename = "";
            // The short date follows the current culture; only '/' separators become '_', and any
            // other separator passes through unchanged.
            String dtNow = DateTime.Now.ToShortDateString();
            dtNow = dtNow.Replace('/', '_');
            String relativeFilename = String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}_{1}.txt", m_baseFilename, dtNow);
            // Tries the undecorated name first, then numbered names: EstimatingPJ_<date>.txt, then
            // EstimatingPJ_<date>_1.txt, _2 and so on up to _9999, stopping at the first that does
            // not exist.
            for (Int32 i = 0; i < 10000; i++)
            {
                if (i == 0)
                {
                    relativeFilename = String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}_{1}.txt", m_baseFilename, dtNow);
                }
                else
                {
                    relativeFilename = String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}_{1}_{2}.txt", m_baseFilename, dtNow, i);
                }
                absoluteFilename = Paths.Estimating.LogfileFolderItem(relativeFilename);
                Boolean fileAlreadyExist = File.Exists(absoluteFilename);

                if (fileAlreadyExist == false)
                {
                    break;
                }
                else
                {
                    // Cleared so that if all 10000 candidates exist, the method returns null
                    // instead of an existing file's path.
                    absoluteFilename = null;
                }
            }

            return absoluteFilename;
        }

        /// <summary>
        /// Saves the audit file with an automatically generated filename.
        /// </summary>
        public void SaveAudit()
        {
            SaveAudit(createUniqueLogFilename());
        }

        /// <summary>
        /// Saves the audit file with the given full path and filename.
        /// </summary>
        /// <param name="fullPathToDocumentFile">The full path to document file.</param>
        public void SaveAudit(String fullPathToDocumentFile)
        {
            // The whole buffered log is written in one call.
            StringFileUtils.SaveStringWriter(m_auditLogWriter, fullPathToDocumentFile);
        }
    }
}
