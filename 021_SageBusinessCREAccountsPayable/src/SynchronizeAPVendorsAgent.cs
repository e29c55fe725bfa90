/*
 * Keeps company records in an external address book in step with a vendor table by sending XML
 * messages through a message board. OnActivate reads the user ID and password from the working
 * set, resolves the table, and hooks three table events when the column named by the "ID" entry of
 * ABEntityToAPVendorMap exists. A column change on a row without an ID sends an insert and stores
 * the returned ID in the row. A row reaching the Unchanged state sends a full update, and a row
 * being deleted sends a delete for its ID. Every message carries a header with the license,
 * credentials and connection, and handler exceptions are logged, not rethrown.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.Messaging;

namespace Sage.Business.CRE.AccountsPayable
{
    /// <summary>
    /// ABEntityToAPVendorMap must be assigned before activation because OnActivate reads its "ID"
    /// entry. ABAddressToAPVendorMap must be assigned before the first update, because every update
    /// walks it.
    /// </summary>
    public class SynchronizeAPVendorsAgent : Agent
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        public SynchronizeAPVendorsAgent() : base()
        {
        }

        #endregion

        #region Agent Overrides

        /// <summary>
        /// Overridden from Agent... hooks the data table ColumnChanged, RowChanged and RowDeleting events.
        /// </summary>
        /// 
        protected override void OnActivate()
        {
            // The working-set values overwrite UserID and Password only when their entries exist.
            // Otherwise, previously assigned values or the empty defaults go into the message
            // header.
            if (UserIDWorkingSetName != null && UserIDWorkingSetName.Length > 0 && workingSet.Contains(UserIDWorkingSetName))
                _sUserID = workingSet.GetValue(UserIDWorkingSetName).ToString();

            if (PasswordWorkingSetName != null && PasswordWorkingSetName.Length > 0 && workingSet.Contains(PasswordWorkingSetName))
                _sPassword = workingSet.GetValue(PasswordWorkingSetName).ToString();

            // get the table
            DataTable dt = GetTable();

            // wire events for the data table
            if (dt != null && dt.Columns.Contains(_fieldMap["ID"].ToString()))
            {
                dt.ColumnChanged += new DataColumnChangeEventHandler(dt_ColumnChanged);
                dt.RowChanged += new DataRowChangeEventHandler(dt_RowChanged);
                dt.RowDeleting += new DataRowChangeEventHandler(dt_RowDeleting);
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// These fields are static and public, so changing them alters the working-set keys read by
        /// every instance that activates afterwards.
        /// </summary>
        public static string UserIDWorkingSetName = "APSyncUserID";
        public static string PasswordWorkingSetName = "APSyncPassword";

        /// <summary>
        /// Name of the working set that the Data Set resides in.
        /// </summary>
        public string DataSetName
        {
            get { return _sDataSetName; }
            set { _sDataSetName = value; }
        }
        private string _sDataSetName = "";


        /// <summary>
        /// Name of the Data Table to examine
        /// </summary>
        public string DataTableName
        {
            get { return _sDataTableName; }
            set { _sDataTableName = value; }
        }
        private string _sDataTableName = "";


        public string UserID
        {
            get { return _sUserID; }
            set { _sUserID = value; }
        }
        private string _sUserID = "";

        /// <summary>
        /// Write-only; the value is read only when the Security element of the message header is
        /// built.
        /// </summary>
        public string Password
        {
            set { _sPassword = value; }
        }
        private string _sPassword = "";

        /// <summary>
        /// Keys are address-book attribute names and values are vendor column names, so each entry
        /// writes the row's value from that column as the named attribute. The entries keyed "ID"
        /// and "Name" are read directly and must exist.
        /// </summary>
        public Hashtable ABEntityToAPVendorMap
        {
            get { return _fieldMap; }
            set { _fieldMap = value; }
        }
        private Hashtable _fieldMap;

        /// <summary>
        /// Same key-to-column shape as the entity map, but these attributes go on the nested
        /// Address element.
        /// </summary>
        public Hashtable ABAddressToAPVendorMap
        {
            get { return _addressMap; }
            set { _addressMap = value; }
        }
        private Hashtable _addressMap;
        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs after every column change, including the write of the new ID in
        /// PopulateABCompanyGUID. That write re-enters this handler with a non-empty ID, so no
        /// second insert is sent.
        /// </summary>
        private void dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                DataRow dr = e.Row;

                if (dr != null)
                {
                    PopulateABCompanyGUID(dr);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here and not rethrown, so a failed message does not stop
                // the change to the table.
                EventLogger.WriteMessage(GetType().Name, string.Format("Vendor Synchronization failed during Column Changed.\n\nSee next event for exception details."), MessageType.Error);
                EventLogger.LogException(ex);
            }
        }

        private void dt_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                DataRow dr = e.Row;

                // just to be sure, we don't want to capture duplicate events when we perform updates and inserts below
                if (dr != null && DataRowState.Unchanged == dr.RowState)
                {
                    // A row becomes Unchanged only once its changes are accepted, so rows still in
                    // the Added or Modified state send no update.
                    SynchronizeDataRowToAB(dr);
                }
            }
            catch (Exception ex)
            {
                EventLogger.WriteMessage(GetType().Name, string.Format("Vendor Synchronization failed during Row Changed.\n\nSee next event for exception details."), MessageType.Error);
                EventLogger.LogException(ex);
            }
        }

        private void dt_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                DataRow dr = e.Row;

                if (dr != null)
                {
                    // RowDeleting is raised before the row is marked deleted, so its ID column can
                    // still be read here.
                    RemoveABCompany(dr);
                }
            }
            catch (Exception ex)
            {
                EventLogger.WriteMessage(GetType().Name, string.Format("Vendor Synchronization failed during RowDeleted.\n\nSee next event for exception details."), MessageType.Error);
                EventLogger.LogException(ex);
            }
        }
        #endregion

        #region private helpers
        /// <summary>
        /// Returns the table associated with DataTableName and DataSetName properties.
        /// </summary>
        /// <returns></returns>
        private DataTable GetTable()
        {
            // The table is looked up inside the data set named DataSetName first, then as an entry
            // stored directly in the working set under DataTableName. An empty DataTableName
            // returns null, which leaves OnActivate hooking no events.
            DataTable dt = null;

            if (DataTableName == null || DataTableName.Length == 0)
                return dt;

            // get the data set
            DataSet ds = null;
            if (DataSetName != null && DataSetName.Length > 0 && workingSet.Contains(DataSetName))
                ds = (DataSet)workingSet.GetValue(DataSetName);

            if (ds != null && ds.Tables.Contains(DataTableName))
                dt = ds.Tables[DataTableName];

            // maybe the table is not inside a data set
            if (dt == null && workingSet.Contains(DataTableName))
                dt = (DataTable)workingSet.GetValue(DataTableName);

            return dt;
        }


        private IMessageBoard MessageBoard
        {
            get
            {
                // The board is created on first use and reused for all later messages, and the
                // routing catalog is loaded once, right after creation.
                if (_msgBoard == null)
                {
                    _msgBoard = MessageBoardFactory.CreateMessageBoardFromDefaultCatalogFile();
                    _msgBoard.RoutingCatalogPersist.LoadFrom(Sage.Configuration.PathRegistrar.ResolveUrl("tsPath://Shared/ABMessageTargets.xml"));
                }

                return _msgBoard;
            }
        }
        private IMessageBoard _msgBoard;


        private string SendMessage(string sTypeDescriptor, string sExtendedXMLContents)
        {
            MessageTypeDescriptor mtd = new MessageTypeDescriptor(sTypeDescriptor);
            mtd.ExtendedXml = ABLibraryInformation + sExtendedXMLContents;
            // Blocks for the reply and returns it as a string, which PopulateABCompanyGUID parses
            // for the new ID.
            return MessageBoard.SendMessage(mtd.Xml, new IntPtr(0));
        }


        private void PostMessage(string sTypeDescriptor, string sExtendedXMLContents)
        {
            MessageTypeDescriptor mtd = new MessageTypeDescriptor(sTypeDescriptor);
            mtd.ExtendedXml = ABLibraryInformation + sExtendedXMLContents;
            // Returns without waiting; any reply goes to the PostMessageReturnImpl instance rather
            // than to the caller.
            MessageBoard.PostMessage(mtd.Xml, new IntPtr(0), new PostMessageReturnImpl());
        }


        private static String ABEntityType { get { return "Company"; } }

        private static String ABAddressType { get { return "Remittance"; } }

        /// <summary>
        /// The header is rebuilt on every access, so credentials assigned after activation still
        /// reach later messages. It is a run of sibling elements with no common root, placed ahead
        /// of each message's own contents. The DataConnection element is left out when no
        /// accounting info is returned.
        /// </summary>
        private String ABLibraryInformation
        {
            get
            {
                const string ABLIBRARY_GUID = "<address-book-library-license-id>";

                StringWriter sw = new StringWriter();
                XmlTextWriter tw = new XmlTextWriter(sw);

                // Library license is required to do anything against ABLibrary
                tw.WriteStartElement("LibraryLicense");
                tw.WriteAttributeString("Name", "AddressBookTarget");
                tw.WriteAttributeString("ID", ABLIBRARY_GUID);
                tw.WriteEndElement();

                // User login is required to do anything against ABLibrary
                tw.WriteStartElement("Security");
                tw.WriteAttributeString("UID", _sUserID);
                tw.WriteAttributeString("Password", _sPassword);
                tw.WriteEndElement();

                AccountingConnectionInfo aci = (AccountingConnectionInfo)CurrentConnectionInfo.GetAccountingInfo();

                if (aci != null)
                {
                    tw.WriteStartElement("DataConnection");
                    tw.WriteAttributeString("URL", aci.Database);
                    tw.WriteEndElement();
                }

                tw.Flush();
                tw.Close();

                return sw.ToString();
            }
        }


        private void SynchronizeDataRowToAB(DataRow dr)
        {
            //
            // Because we don't know what fields changed,
            // we just replace everything in AB.
            //
            if (dr != null)
                SendMessage("Update" + ABEntityType, VendorRowToABXML(dr));
        }


        private void PopulateABCompanyGUID(DataRow dr)
        {
            if (dr != null)
                if (dr[_fieldMap["ID"].ToString()].ToString().Length == 0)
                {
                    // The insert carries only the Name attribute. The other mapped fields reach
                    // the address book later, through the update sent from dt_RowChanged.
                    StringWriter sw = new StringWriter();
                    XmlTextWriter tw = new XmlTextWriter(sw);

                    tw.WriteStartElement(ABEntityType);
                    tw.WriteAttributeString("Name", dr[_fieldMap["Name"].ToString()].ToString());
                    tw.WriteEndElement();

                    tw.Flush();
                    tw.Close();

                    string sResponse = SendMessage("Insert" + ABEntityType, sw.ToString());
                    MessageResponseCollection mrc = new MessageResponseCollection(sResponse);

                    // Any result other than exactly one success leaves the ID empty, so the next
                    // column change on this row sends another insert.
                    if (mrc.SuccessCount == 1)
                    {
                        dr[_fieldMap["ID"].ToString()] = ExtractIDFromMessageResponse(((IMessageResponse)mrc.Successes.Item(0)).Xml);
                    }
                }
        }

        private static string ExtractIDFromMessageResponse(string strResponse)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver set, loading the reply fetches no external resources.
            doc.XmlResolver = null;
            doc.LoadXml(strResponse);

            XmlElement root = doc.DocumentElement;
            // The new ID is read from the Company element directly under the reply's root.
            XmlNode successNode = root.SelectSingleNode(ABEntityType);
            XmlAttribute successNodeAttrib = successNode.Attributes["ID"];

            return successNodeAttrib.Value;
        }


        private void RemoveABCompany(DataRow dr)
        {
            if (dr != null)
                if (dr[_fieldMap["ID"].ToString()].ToString().Length > 0)
                {
                    StringWriter sw = new StringWriter();
                    XmlTextWriter tw = new XmlTextWriter(sw);

                    tw.WriteStartElement(ABEntityType);
                    tw.WriteAttributeString("ID", dr[_fieldMap["ID"].ToString()].ToString());
                    tw.Flush();
                    tw.Close();

                    SendMessage("Delete" + ABEntityType, sw.ToString());
                }
        }


        /// <summary>
        /// Builds a Company element with one attribute per entity-map entry, containing one Address
        /// element of type Remittance with one attribute per address-map entry. A null row yields
        /// an empty string.
        /// </summary>
        private string VendorRowToABXML(DataRow dr)
        {
            StringWriter sw = new StringWriter();

            if (dr != null)
            {
                XmlTextWriter tw = new XmlTextWriter(sw);

                tw.WriteStartElement(ABEntityType);

                // tags have to go first
                foreach (DictionaryEntry de in _fieldMap)
                    tw.WriteAttributeString(de.Key.ToString(), dr[de.Value.ToString()].ToString());

                // sub elements come after
                tw.WriteStartElement("Address");
                tw.WriteAttributeString("Type", ABAddressType);
                foreach (DictionaryEntry de in _addressMap)
                    tw.WriteAttributeString(de.Key.ToString(), dr[de.Value.ToString()].ToString());

                tw.WriteEndElement();
                tw.WriteEndElement();

                tw.Flush();
                tw.Close();
            }

            return sw.ToString();
        }

        #endregion
    }
}
