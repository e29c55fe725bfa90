using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Globalization;
using Sage.Configuration;
using Sage.PInvoke;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Sage data access methods require the existence of an ODBC DSN called
    /// "Solvinor Data".  This class checks for this DSN and fixes it if it is missing.
    ///
    /// The DSN is expected to look like this:
    /// <code>
    /// Solvinor Data
    /// Driver = &lt;shared folder&gt;\tsSimba.dll
    /// StandardMode=1
    /// MaxColSupport=1500
    /// </code>
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Workstation)]
    sealed class OdbcCheck :
        SystemCheck
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OdbcCheck" /> class
        /// when given its title.
        /// </summary>
        public OdbcCheck() :
            base(Strings.OdbcCheckTitle)
        {
        }

        /// <summary>
        /// Actual implementation of System Check Execution.
        /// The Execute method performs additional checks and calls this method to do the actual check.
        /// </summary>
        ///
        /// <exception cref="NotSupportedException"> If the method is called on a base class that doesn't implement the method.  </exception>
        ///
        /// <returns>
        /// ISystemCheckResult - Result of check.
        /// </returns>
        protected override ISystemCheckResult DoExecute()
        {
            if (false == UserSolvinorDSNExists())
            {
                var solvinorDsnConnectionString = string.Format(CultureInfo.InvariantCulture,
                    "DSN=Solvinor Data Source\0Driver={0}\0" +
                    "StandardMode=1\0" +
                    "MaxColSupport=1500\0\0", Paths.SharedFolderItem("tsSimba.dll"));

                bool result = ODBCCP32.SQLConfigDataSource(IntPtr.Zero, 
                    RequestFlags.ODBC_ADD_DSN,
                    "Solvinor Data", solvinorDsnConnectionString);
                
                if (!result)
                {
                    var errorBuffer = new System.Text.StringBuilder(512);
                    int errorCode;
                    short errorBufferLength;
                    ODBCCP32.SQLInstallerError(1, out errorCode, errorBuffer, Convert.ToInt16(errorBuffer.Capacity), out errorBufferLength);
                    AddDetailsItem(errorBuffer.ToString());

                    return SystemCheckResult.CreateFailResult(this, Strings.OdbcDsnNotFound);
                }

                AddDetailsItem("Created 'Solvinor Data' ODBC Data Source.");
            }

            return SystemCheckResult.CreatePassResult(this, Strings.OdbcCheckPassed);
        }

        public bool UserSolvinorDSNExists()
        {
            bool DSNFound = false;

            IntPtr EnvironmentHandle = IntPtr.Zero;

            // Description and Driver attribute Max value.
            StringBuilder pbuffDescription = new StringBuilder(32);
            StringBuilder pbuffDriverDescription = new StringBuilder(128);

            short Description;
            short Driver;

            Description = 0;
            Driver = 0;

            try
            {
                // Get the environment handle.
                SqlReturnCode ReturnCode = Odbc32.SQLAllocHandle(SqlHandleType.SQL_HANDLE_ENV, 0, out EnvironmentHandle);
                if (((ReturnCode != SqlReturnCode.SQL_SUCCESS)
                    && (ReturnCode != SqlReturnCode.SQL_SUCCESS_WITH_INFO)))
                {
                    AddDetailsItem("Could not allocate ODBC Environment handle.");
                }

                ReturnCode = Odbc32.SQLSetEnvAttr(EnvironmentHandle, Odbc32.EnvAttribute.SQL_ATTR_ODBC_VERSION, new IntPtr(Odbc32.SQL_OV_ODBC3), 0);
                if (((ReturnCode != SqlReturnCode.SQL_SUCCESS)
                    && (ReturnCode != SqlReturnCode.SQL_SUCCESS_WITH_INFO)))
                {
                    AddDetailsItem("Could not setup ODBC Environment handle.");
                }

                // Loop through all the ODBC data sources.
                ReturnCode = Odbc32.SQLDataSources(EnvironmentHandle, /*SQL_FETCH_FIRST_USER*/ SqlDSNFetch.FirstUser,
                 pbuffDescription, Convert.ToInt16(pbuffDescription.Capacity), ref Description,
                 pbuffDriverDescription, Convert.ToInt16(pbuffDriverDescription.Capacity), ref Driver);

                if (((ReturnCode != SqlReturnCode.SQL_SUCCESS)
                    && (ReturnCode != SqlReturnCode.SQL_SUCCESS_WITH_INFO)
                    && (ReturnCode != SqlReturnCode.SQL_NO_DATA)))
                {
                    AddDetailsItem("Error getting ODBC Data Sources.");
                }

                while ((ReturnCode == SqlReturnCode.SQL_SUCCESS)
                       || (ReturnCode == SqlReturnCode.SQL_SUCCESS_WITH_INFO))
                {
                    // Compare with the "Solvinor Data" DSN.
                    if (string.Compare(pbuffDescription.ToString(), "Solvinor Data Source", true, CultureInfo.CurrentCulture) == 0)
                    {
                        DSNFound = true;
                        break;
                    }

                    // Move onto the next data source.
                    ReturnCode = Odbc32.SQLDataSources(EnvironmentHandle, /*SQL_FETCH_NEXT*/ SqlDSNFetch.Next,
                     pbuffDescription, Convert.ToInt16(pbuffDescription.Capacity), ref Description,
                     pbuffDriverDescription, Convert.ToInt16(pbuffDriverDescription.Capacity), ref Driver);

                    if (((ReturnCode != SqlReturnCode.SQL_SUCCESS)
                        && (ReturnCode != SqlReturnCode.SQL_SUCCESS_WITH_INFO)
                        && (ReturnCode != SqlReturnCode.SQL_NO_DATA)))
                    {
                        AddDetailsItem("Error getting ODBC Data Sources.");
                    }
                }
            }
            finally
            {
                // Free the environment handle.
                if (EnvironmentHandle != IntPtr.Zero)
                {
                    SqlReturnCode freeHandleReturn = Odbc32.SQLFreeHandle(SqlHandleType.SQL_HANDLE_ENV, EnvironmentHandle);
                    if (((freeHandleReturn != SqlReturnCode.SQL_SUCCESS)
                        && (freeHandleReturn != SqlReturnCode.SQL_SUCCESS_WITH_INFO)))
                    {
                        AddDetailsItem("Could not free ODBC Environment handle.");
                    }
                }
            }

            if (DSNFound)
            {
                AddDetailsItem("'Solvinor Data' ODBC Data Source found.");
            }
            else
            {
                AddDetailsItem("'Solvinor Data' ODBC Data Source was not found.");
            }

            return DSNFound;
        }
    }
}
