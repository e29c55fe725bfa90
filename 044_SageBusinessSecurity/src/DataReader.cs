/*
 * Loads the security tables into a typed SecurityDataSet, and reads single user and
 * user-authentication records from the native security library. When a session and an entity
 * service can be obtained, the tables are filled through the entity service by named queries.
 * Otherwise ProcessWithReader calls the native export, parses the returned XML into the dataset,
 * retries when constraints fail, and finally prunes or logs the rows in error. ReadData also
 * applies the exported password authentication policy to static PasswordAuthentication state as a
 * side effect. GetSageUserRow and GetUserAuthenticationRowForUser each turn one native XML buffer
 * into a detached row and swallow parse errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security.Properties;
using Sage.Diagnostics;
using Sage.Security.Entities;

namespace Sage.Business.Security
{
    static class DataReader
    {
        #region Unmanaged API calls
        /// <summary>
        /// All five native entry points use the C calling convention and ANSI strings. Results come
        /// back through out pointers, which the callers here copy with Marshal.PtrToStringAnsi
        /// before calling xs_cleanup_export_security, so the parsing works only on managed copies.
        /// </summary>
        [DllImport("tsCommon.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool xs_export_security(out IntPtr xmlBuf, out IntPtr papaXmlBuf);

        [DllImport("tsCommon.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool xs_GetSageUser([In] string userName, out IntPtr XmlBuf);

        [DllImport("tsCommon.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool xs_GetUserAuthenticationForUser([In] string userId, out IntPtr pUserAuthBuff);

        [DllImport("tsCommon.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void xs_cleanup_export_security();

        [DllImport("tsCommon.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void xs_fix_security_constraint_error([In] string pszRowErrorXml);
        #endregion

        /// <summary>
        /// Fills every security table in one FillTypedEntitySet call. There are no parameters and a
        /// fresh WorkingSet, so whatever each named query returns becomes the table contents.
        /// </summary>
        public static SecurityDataSet RetrieveCachedDataStore(IEntityService ies)
        {
            // Keys must match the typed table names in SecurityDataSet, and values name the query
            // or procedure that supplies each table. A table left out of this map stays empty.
            Dictionary<string, string> tableMap = new Dictionary<string, string>();
            tableMap.Add("SecurityActivity", "SecurityActivity__Select");
            tableMap.Add("SecurityRole", "GetRoles");
            tableMap.Add("SecurityUser", "GetUsers");
            tableMap.Add("SecurityRole_SecurityActivity", "GetAllRoleActivities");
            tableMap.Add("SecurityRole_SecurityUser", "GetAllRoleUserAssociations");
            tableMap.Add("SecurityUserAuthentication", "GetAllUserAuthentication");

            Hashtable parameters = new Hashtable();
            WorkingSet ws = new WorkingSet();

            SecurityDataSet security = new SecurityDataSet();

            ies.FillTypedEntitySet(security, tableMap, parameters, ws);

            return security;
        }

        /// <summary>
        /// Prefers the entity service path. The app domain session is tried first, then
        /// SessionFactoryLoader. The native XML export is used only when no session is found or the
        /// factory returns no service.
        /// </summary>
        public static SecurityDataSet RetrieveCachedDataStore()
        {
            var session = SecurityServices.GetAppDomainSession();
            if (session == null)
                session = SessionFactoryLoader.GetSession();

            if (session != null)
            {
                var _entityService = EntityServiceFactory.Create(session);

                if (_entityService != null)
                    return RetrieveCachedDataStore(_entityService);
            }

            return ProcessWithReader();
        }

        /// <returns></returns>
        private static SecurityDataSet ProcessWithReader()
        {
            // Read the XML and populate the Security Data Set
            SecurityDataSet security = null;
            // The do-while tests retries-- > 0 after each failed attempt, so 5 gives six attempts
            // in all (the test sees 5, 4, 3, 2, 1, then 0), with a one second pause after each
            // failure.
            int retries = 5;

            do
            {
                try
                {
                    // Each attempt starts from a new dataset, so rows from a failed read never mix
                    // with the next read.
                    security = null;
                    security = new SecurityDataSet();

                    ReadData(security);

                    return security;
                }
                catch (ConstraintException)
                {
                    // A ConstraintException here comes from ReadData turning EnforceConstraints
                    // back on over data that breaks a key or relation. Any other exception is not
                    // caught and leaves this method.
                    Thread.Sleep(1000);
                    //DataSet constraint error
                }
            } while (retries-- > 0);

            // This is reached only after all six attempts failed. The last dataset still holds its
            // loaded rows, with constraints off and row errors set, which FixSecurityConstraints
            // reads through GetErrors.
            FixSecurityConstraints(security);

            return security;
        }

        /// <summary>
        /// Reads the native export into the given dataset. The password policy buffer is processed
        /// first, then the security XML. Turning EnforceConstraints back on at the end is the step
        /// that throws when the data is inconsistent.
        /// </summary>
        private static void ReadData(SecurityDataSet security)
        {
            IntPtr pStrSecurityXmlBuf = IntPtr.Zero;
            IntPtr pStrPasswordAuthPolicyAttrs = IntPtr.Zero;
            String strSecurityXmlBuf = "";
            String strPasswordAuthPolicyXmlBuf = "";

            // A false return is only traced. Processing continues with whichever buffers came back
            // non-null, and empty strings stand in for the rest.
            if (!xs_export_security(out pStrSecurityXmlBuf, out pStrPasswordAuthPolicyAttrs))
            {
                ErrorTrace.WriteLine(null, "xs_export_security method failed.");
            }
            if (pStrSecurityXmlBuf != IntPtr.Zero)
            {
                strSecurityXmlBuf = Marshal.PtrToStringAnsi(pStrSecurityXmlBuf);
            }
            if (pStrPasswordAuthPolicyAttrs != IntPtr.Zero)
            {
                strPasswordAuthPolicyXmlBuf = Marshal.PtrToStringAnsi(pStrPasswordAuthPolicyAttrs);
            }
            xs_cleanup_export_security();

            MemoryStream memStream = new MemoryStream();
            StreamWriter strwrtr = new StreamWriter(memStream);
            strwrtr.Write(strPasswordAuthPolicyXmlBuf);
            strwrtr.Flush();
            memStream.Seek(0, SeekOrigin.Begin);
            // XmlResolver is null so no external DTD or entity reference in the exported text is
            // fetched.
            XmlTextReader textReader = new XmlTextReader(memStream);
            textReader.XmlResolver = null;

            // The policy is applied only when the very first node read is the AuthenticationPolicy
            // element. Any other first node leaves the current static policy unchanged.
            if (textReader.Read() && "AuthenticationPolicy".Equals(textReader.LocalName))
            {
                // Sets process-wide static policy state before InitValues runs, so it affects
                // every later password check, not just this dataset.
                PasswordAuthentication.papa = new PasswordAuthenticationPolicyAttributes(textReader);
                PasswordAuthentication.InitValues();
            }

            MemoryStream memSecurityXml = new MemoryStream();
            StreamWriter writer = new StreamWriter(memSecurityXml);

            writer.Write(strSecurityXmlBuf);
            writer.Flush();
            memSecurityXml.Seek(0, SeekOrigin.Begin);
            XmlTextReader securityReader = new XmlTextReader(memSecurityXml);
            securityReader.XmlResolver = null;
            // Constraints are switched off and every table is put in load mode, so rows can arrive
            // in any order without a relation or key check failing mid-read.
            security.EnforceConstraints = false;
            foreach (DataTable table in security.Tables)
                table.BeginLoadData();
            // IgnoreSchema makes ReadXml use the typed schema already in SecurityDataSet. Elements
            // that match no table or column are dropped instead of adding new ones.
            security.ReadXml(securityReader, XmlReadMode.IgnoreSchema);
            foreach (DataTable table in security.Tables)
                table.EndLoadData();
            // Turning constraints on here is where ConstraintException is raised and row errors
            // are set for ProcessWithReader.
            security.EnforceConstraints = true;
        }

        /// <summary>
        /// Wraps GetSageUserRow in a one-table DataSet. If anything inside the try throws, the
        /// exception is discarded and the DataSet comes back with no tables.
        /// </summary>
        public static DataSet GetSageUser(string userName)
        {
            DataSet ds = new DataSet("SecurityUser");
            try
            {
                SecurityDataSet.SecurityUserDataTable table = new SecurityDataSet.SecurityUserDataTable();
                DataRow row = GetSageUserRow(userName);

                table.ImportRow(row);
                ds.Tables.Add(table);
            }
            catch
            {
                //No user; Will not do anything about this. 
                //maintain the behavior of the legacy api calls.
            }
            return ds;
        }

        /// <summary>
        /// Returns a detached row built from a SecurityUserDataTable that is never added to a
        /// dataset. It is null if building the row failed, and only partly filled if parsing stops
        /// midway.
        /// </summary>
        public static DataRow GetSageUserRow(string userName)
        {
            IntPtr pStrBuff = IntPtr.Zero;
            String strBuff = "";

            if (!xs_GetSageUser(userName, out pStrBuff))
            {
                ErrorTrace.WriteLine(null, "xs_GetSageUser method failed.");
            }
            if (pStrBuff != IntPtr.Zero)
            {
                strBuff = Marshal.PtrToStringAnsi(pStrBuff);
            }
            // The same cleanup entry point as the full export is called here too, after the buffer
            // has been copied.
            xs_cleanup_export_security();

            MemoryStream memStream = new MemoryStream();
            StreamWriter writer = new StreamWriter(memStream);
            writer.Write(strBuff);
            writer.Flush();
            memStream.Seek(0, SeekOrigin.Begin);
            XmlTextReader textReader = new XmlTextReader(memStream);
            textReader.XmlResolver = null;

            DataRow row = null;
            try
            {
                SecurityDataSet.SecurityUserDataTable secUser = new SecurityDataSet.SecurityUserDataTable();
                row = secUser.NewRow();

                // The first Read positions the reader on the first node. From then on, each case
                // either consumes a whole element with ReadElementContentAs or advances one node
                // in the default branch, so the loop always moves toward EOF.
                textReader.Read();

                while (!textReader.EOF)
                {
                    switch (textReader.Name)
                    {
                        case "SUUSRID": row[secUser.SUUSRIDColumn] = textReader.ReadElementContentAsString(); break;  //SUUSRID or SUUSRCD
                        case "SUUSRNM": row[secUser.SUUSRNMColumn] = textReader.ReadElementContentAsString(); break;
                        case "SUPWHSH": row[secUser.SUPWHSHColumn] = textReader.ReadElementContentAsString(); break;
                        case "SUDESC": row[secUser.SUDESCColumn] = textReader.ReadElementContentAsString(); break;
                        case "SUINIT": row[secUser.SUINITColumn] = textReader.ReadElementContentAsString(); break;
                        // ReadElementContentAsBoolean follows XML Schema rules, accepting true,
                        // false, 1 or 0. Any other text throws, and the catch below returns the
                        // row filled so far.
                        case "SUDSBL": row[secUser.SUDSBLColumn] = textReader.ReadElementContentAsBoolean(); break;
                        case "SULCKD": row[secUser.SULCKDColumn] = textReader.ReadElementContentAsBoolean(); break;
                        case "SUSYSUR": row[secUser.SUSYSURColumn] = textReader.ReadElementContentAsBoolean(); break;
                        case "SULWUSR": row[secUser.SULWUSRColumn] = textReader.ReadElementContentAsString(); break;
                        case "SULDUSR": row[secUser.SULDUSRColumn] = textReader.ReadElementContentAsString(); break;
                        case "SUGUID": row[secUser.SUGUIDColumn] = textReader.ReadElementContentAsString(); break;
                        case "SUOSTMP": row[secUser.SUOSTMPColumn] = textReader.ReadElementContentAsString(); break;
                        // Date values must be in XML Schema dateTime form, for example
                        // 2000-01-31T13:45:00. Other formats throw into the catch.
                        case "SUDSTMP": row[secUser.SUDSTMPColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "SUTSTMP": row[secUser.SUTSTMPColumn] = textReader.ReadElementContentAsDateTime(); break;
                        // Covers the root element, end tags, whitespace and any element name not
                        // listed, so unknown fields are skipped without stopping the read.
                        default: textReader.Read(); break;
                    }
                }
            }
            catch
            {
                //No user; Will not do anything about this. 
                //maintain the behavior of the legacy api calls.
            }

            // Callers get the partially filled row rather than an exception, so columns not
            // present in the XML keep their table defaults.
            return row;
        }

        /// <summary>
        /// Unlike GetSageUser, only SystemException is caught, and it is written to the error trace
        /// before the empty DataSet is returned.
        /// </summary>
        public static DataSet GetUserAuthenticationForUser(string userId)
        {
            DataSet ds = new DataSet("SecurityUserAuthentication");
            try
            {
                SecurityDataSet.SecurityUserAuthenticationDataTable table = new SecurityDataSet.SecurityUserAuthenticationDataTable();
                DataRow row = GetUserAuthenticationRowForUser(userId);

                table.ImportRow(row);
                ds.Tables.Add(table);
            }
            catch (SystemException ex)
            {
                //No user; Will not do anything about this. 
                //maintain the behavior of the legacy api calls.
                ErrorTrace.WriteLine(null, ex.ToString());
            }
            return ds;
        }

        /// <summary>
        /// Builds one detached SecurityUserAuthentication row from the native XML for the given
        /// user id, in the same way as GetSageUserRow.
        /// </summary>
        public static DataRow GetUserAuthenticationRowForUser(string userId)
        {
            IntPtr pStrBuff = IntPtr.Zero;
            String strBuff = "";

            if (!xs_GetUserAuthenticationForUser(userId, out pStrBuff))
            {
                ErrorTrace.WriteLine(null, "GetUserauthenticationForUser method failed.");
            }
            if (pStrBuff != IntPtr.Zero)
            {
                strBuff = Marshal.PtrToStringAnsi(pStrBuff);
            }
            xs_cleanup_export_security();

            MemoryStream memStream = new MemoryStream();
            StreamWriter writer = new StreamWriter(memStream);
            writer.Write(strBuff);
            writer.Flush();
            memStream.Seek(0, SeekOrigin.Begin);
            XmlTextReader textReader = new XmlTextReader(memStream);
            textReader.XmlResolver = null;

            // Stays null if creating the table or row throws. Otherwise it holds whatever fields
            // were parsed before any failure.
            DataRow row = null;
            try
            {
                SecurityDataSet.SecurityUserAuthenticationDataTable userauth = new SecurityDataSet.SecurityUserAuthenticationDataTable();
                row = userauth.NewRow();

                textReader.Read();

                while (!textReader.EOF)
                {
                    switch (textReader.Name)
                    {
                        case "UAUSRID": row[userauth.UAUSRIDColumn] = textReader.ReadElementContentAsString(); break;  
                        // Most columns here are dates and times read as XML Schema dateTime
                        // values, and UALFCT is the only numeric field.
                        case "UALFLD": row[userauth.UALFLDColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UALFLT": row[userauth.UALFLTColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UALSLD": row[userauth.UALSLDColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UALSLT": row[userauth.UALSLTColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UALFCT": row[userauth.UALFCTColumn] = textReader.ReadElementContentAsDouble(); break;
                        case "UALILD": row[userauth.UALILDColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UALILT": row[userauth.UALILTColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UALLOD": row[userauth.UALLODColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UALLOT": row[userauth.UALLOTColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UAENBLD": row[userauth.UAENBLDColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UADBLD": row[userauth.UADBLDColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UAFPWUD": row[userauth.UAFPWUDColumn] = textReader.ReadElementContentAsBoolean(); break;
                        case "UAEPWCG": row[userauth.UAEPWCGColumn] = textReader.ReadElementContentAsBoolean(); break;
                        case "UAPWNE": row[userauth.UAPWNEColumn] = textReader.ReadElementContentAsBoolean(); break;
                        case "UAOSTMP": row[userauth.UAOSTMPColumn] = textReader.ReadElementContentAsString(); break;
                        case "UADSTMP": row[userauth.UADSTMPColumn] = textReader.ReadElementContentAsDateTime(); break;
                        case "UATSTMP": row[userauth.UATSTMPColumn] = textReader.ReadElementContentAsDateTime(); break;
                        default: textReader.Read(); break;
                    }
                }
            }
            catch
            {
                //No user; Will not do anything about this. 
                //maintain the behavior of the legacy api calls.
            }

            // A failed parse is swallowed, so a null or incomplete row is the only sign of
            // failure.
            return row;
        }

        /// <summary>
        /// Handles a dataset whose constraint check failed. Rows in error in the three association
        /// tables are logged and deleted. Rows in error in any other table are only logged and
        /// kept, and in that case constraints are left off.
        /// </summary>
        private static void FixSecurityConstraints(SecurityDataSet security)
        {
            string recordsXml = "<Records>";
            security.EnforceConstraints = false;
            bool validDataDeleted = false;
            bool invalidDataDeleted = false;
            List<string> deletedRecords = new List<string>();
            List<string> invalidRecords = new List<string>();

            foreach (DataTable table in security.Tables)
            {
                // Only these association tables have their error rows removed. Every other table
                // goes to the log-only branch below.
                if (table.TableName.Equals("SecurityRole_SecurityActivity") ||
                   table.TableName.Equals("SecurityRole_SecurityUser") ||
                   table.TableName.Equals("SecurityUserAuthentication"))
                {
                    // GetErrors returns the rows whose RowError was set when EnforceConstraints
                    // failed, so it finds rows only if that failure happened.
                    DataRow[] rowsInError = table.GetErrors();

                    if ((rowsInError != null) && (rowsInError.Length > 0))
                    {
                        deletedRecords.Add("Table: " + table.TableName);

                        foreach (DataRow rowInError in rowsInError)
                        {
                            recordsXml += String.Format("<Record><Table>{0}</Table><Keys>", table.TableName);

                            deletedRecords.Add("Row Error: " + rowInError.RowError);

                            //
                            // Build error XML fragment and log errors.
                            //
                            DataColumn[] dataColumns = table.PrimaryKey;
                            string rowInfo = "Key(s) for deleted row is:";

                            foreach (DataColumn dataColumn in dataColumns)  //get the key info
                            {
                                // Key values are read before the row is deleted, because a deleted
                                // row's current values can no longer be read.
                                recordsXml += String.Format("<Key><Field>{0}</Field><Value>{1}</Value></Key>", dataColumn.ColumnName, rowInError[dataColumn].ToString());

                                rowInfo += String.Format(" {0} = \"{1}\"", dataColumn.ColumnName, rowInError[dataColumn].ToString());
                            }
                            deletedRecords.Add("Row Data: " + rowInfo);

                            //
                            // Delete rows in error.
                            //
                            rowInError.Delete();
                            // Set once any association row has been deleted, and this selects the
                            // event log path below.
                            validDataDeleted = true;

                            recordsXml += "</Keys></Record>";
                        }
                    }
                }
                else
                {
                    DataRow[] rowsInError = table.GetErrors();

                    if ((rowsInError != null) && (rowsInError.Length > 0))
                    {
                        invalidRecords.Add("Table: " + table.TableName);

                        foreach (DataRow rowInError in rowsInError)
                        {
                            invalidRecords.Add("Row Error: " + rowInError.RowError);

                            DataColumn[] dataColumns = table.PrimaryKey;
                            // The key text is logged the same way as for deleted rows, but the row
                            // is left in place.
                            string rowInfo = "Key(s) for row in error is:";

                            foreach (DataColumn dataColumn in dataColumns)  //get the key info
                            {
                                rowInfo += String.Format(" {0} = \"{1}\"", dataColumn.ColumnName, rowInError[dataColumn].ToString());
                            }
                            // This flag marks that rows in error were kept. It decides the warning
                            // log and whether constraints are turned back on.
                            invalidRecords.Add("Row Data: " + rowInfo);

                            //
                            // Do not Delete rows in error since those may be significant
                            // to application. Just log as invalid data.
                            //
                            invalidDataDeleted = true;
                        }
                    }
                }
            }
            recordsXml += "</Records>";

            // When rows were deleted, only the deletion list is logged, even if other tables also
            // had rows in error.
            if (validDataDeleted)
            {
                string errorString = "Data constraint error(s) detected:\r\n";

                foreach (string deletedRecord in deletedRecords)
                {
                    errorString += deletedRecord + "\r\n";
                }
                LogWrapper.LogEvent(Resources.DataConstraintFoundNotFixed, errorString);
            }
            else if (invalidDataDeleted)
            {
                // This path runs only when nothing was deleted and some non-association table had
                // errors.
                string errorString = "Data constraint error(s) found:\n";

                foreach (string invalidRecord in invalidRecords)
                {
                    errorString += invalidRecord + "\n";
                }
                EventLogger.WriteMessage("Sage Security", errorString, MessageType.Warning);
            }
            // Constraints are re-enabled only when no row in error was kept. Otherwise the dataset
            // goes back to the caller with EnforceConstraints false.
            if (!invalidDataDeleted)
                security.EnforceConstraints = true;
        }

        /// <summary>
        /// Converts text into the column's type. For booleans, only "1" gives true, so "0", "true"
        /// and "" all give false. Dates are parsed with en-US rules, so "02/03/2010" means February
        /// 3. Any other type goes through Convert.ChangeType, which throws on text it cannot parse.
        /// </summary>
        private static void AddToRow(DataRow row, DataColumn column, string value)
        {
            if (column.DataType == typeof(Boolean))
                row[column] = value == "1" ? true : false;
            else if (column.DataType == typeof(string))
                row[column] = value;
            else if (column.DataType == typeof(DateTime))
                row[column] = DateTime.Parse(value, System.Globalization.
                    CultureInfo.CreateSpecificCulture("en-US"));
            else row[column] = Convert.ChangeType(value, column.DataType);
        }
    }
}
