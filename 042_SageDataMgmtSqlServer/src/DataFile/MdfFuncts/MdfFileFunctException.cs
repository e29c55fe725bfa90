/*
 * Exception type for MDF file operations, with a static helper that turns a status code into a
 * localized message. GetExceptionMessage picks a resource string for each status and formats
 * msgArg into it for the file and SQL statuses. The resulting text can then be passed to the
 * single message constructor.
 */
using System;
using System.Globalization;

namespace Sage.DataMgmtSqlServer.DataFile.MdfFuncts
{
    public class MdfFileFunctException : Exception
    {
        /// <summary>
        /// Same as passing null for msgArg, which formats as an empty argument.
        /// </summary>
        internal static string GetExceptionMessage(MdfFileFunctStatus status)
        {
            return GetExceptionMessage(status, null);
        }

        /// <summary>
        /// A null or empty msgArg is replaced by an empty string before formatting, so both
        /// branches of each case use the same resource. InvalidDbccFunction ignores msgArg, and a
        /// status with no case returns an empty string.
        /// </summary>
        internal static string GetExceptionMessage(MdfFileFunctStatus status, string msgArg)
        {
            string exceptionMsg = "";
            switch (status)
            {
                case MdfFileFunctStatus.InvalidDbccFunction:
                    exceptionMsg = Resources.MdfFileFunct.InvalidDbccFunction;
                    break;

                case MdfFileFunctStatus.FileNotFound:
                    if (String.IsNullOrEmpty(msgArg))
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.FileNotFound, "");
                    }
                    else
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.FileNotFound, msgArg);
                    }
                    break;

                case MdfFileFunctStatus.FileReadOnly:
                    if (String.IsNullOrEmpty(msgArg))
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.FileReadOnly, "");
                    }
                    else
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.FileReadOnly, msgArg);
                    }
                    break;

                case MdfFileFunctStatus.FileAccessException:
                    if (String.IsNullOrEmpty(msgArg))
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.FileAccessException, "");
                    }
                    else
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.FileAccessException, msgArg);
                    }
                    break;

                case MdfFileFunctStatus.SqlError:
                    if (String.IsNullOrEmpty(msgArg))
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.SqlError, "");
                    }
                    else
                    {
                        exceptionMsg = String.Format(CultureInfo.CurrentCulture, Resources.MdfFileFunct.SqlError, msgArg);
                    }
                    break;

                default:
                    break;
            }

            return exceptionMsg;
        }

        /// <summary>
        /// The only constructor; no constructor here takes an inner exception.
        /// </summary>
        public MdfFileFunctException(string message)
            : base(message)
        {
        }
    }
}
